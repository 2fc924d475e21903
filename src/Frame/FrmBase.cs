namespace Frame
{
    /// <summary>The operation types the input dialogs are opened with.</summary>
    public static class FrmBase
    {
        public const string const_strOperatorType_Add = "添加";
        public const string const_strOperatorType_Modify = "修改";
    }

    /// <summary>The operation types of FrmD_InputCustomerType.</summary>
    public static class clsConst
    {
        public const string OPERATOR_ADD = FrmBase.const_strOperatorType_Add;
        public const string OPERATOR_MODIFY = FrmBase.const_strOperatorType_Modify;
    }
}
