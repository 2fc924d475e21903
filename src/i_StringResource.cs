namespace Common
{
    /// <summary>The texts of the supplier dialog: operation types, captions, messages, and the type names it locks.</summary>
    public static class i_StringResource
    {
        public const string Update = "修改";
        public const string Detail = "查看";
        public const string Copy = "复制";
        public const string DetailTitle = "供应商资料";
        public const string SaveFailed = "失败！";
        public const string OperatorTypeError = "未指定操作类型！";
        public const string NoData = "没有可操作的供应商记录！";
        public const string SupplierClass = "供应商分类";
        public const string MyComboBox = "MyComboBox";
        public const string TextNumBox = "TextNumBox";
        public const string DateTimeInput = "DateTimeInput";
        public const string CheckBox = "CheckBox";
    }
}
