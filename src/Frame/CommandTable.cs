namespace Frame
{
    /// <summary>The operation types a dialog is opened with.</summary>
    public static class CommandTable
    {
        public const string NEW = "新增";
        public const string MODIFY = "修改";
    }
}
