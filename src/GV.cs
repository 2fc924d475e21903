namespace Common
{
    /// <summary>Names shared by the bills: the stock-in kinds, the in/out states, common words.</summary>
    public static class GV
    {
        public static class get_入库类型
        {
            public const string _采购入库 = "采购入库";
            public const string _采购退货 = "采购退货";
            public const string _调出入库 = "调出入库";
            public const string _盘盈入库 = "盘盈入库";
            public const string _拆零 = "拆零";
            public const string _新商品入库 = "新商品入库";
        }

        public static class get_出入库状态
        {
            public const string _调价 = "调价";
            public const string _报损 = "报损";
            public const string _领用 = "领用";
        }

        public static class get_常用字
        {
            public const string s_BigMoney = "大写金额";
        }

        /// <summary>The class name of the records a set T holds in its objs.</summary>
        public static string get_object_string<T>()
        {
            return typeof(T).GetField("objs").FieldType.GetElementType().Name;
        }
    }
}
