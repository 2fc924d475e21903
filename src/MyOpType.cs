namespace Common
{
    /// <summary>
    /// How a detail dialog is opened. The values are the ones Save reads: "1" and "3" add a
    /// record, "2" updates it; Query and Delete only show it.
    /// </summary>
    public static class MyOpType
    {
        public const string AddView = "1";
        public const string ModifyView = "2";
        public const string Copy = "3";
        public const string Query = "Query";
        public const string Delete = "Delete";

        /// <summary>The caption for the operation on the object, e.g. "复制顾客"; bShort leaves out the object.</summary>
        public static string GetText(string strOpType, string strObjectName, bool bShort)
        {
            string op;
            switch (strOpType)
            {
                case AddView: op = "新增"; break;
                case ModifyView: op = "修改"; break;
                case Copy: op = "复制"; break;
                case Delete: op = "删除"; break;
                default: op = "查看"; break;
            }
            return bShort ? op : op + strObjectName;
        }
    }

    /// <summary>Texts and formats the detail dialogs show.</summary>
    public static class StringType
    {
        public const string General = "修改后按确定保存";
        public const string deleteDefaultCustomer = "默认顾客不能删除！";
        public const string LongTimeFormat = "yyyy-MM-dd HH:mm:ss";
    }
}
