namespace Common
{
    /// <summary>The report templates (folders under Report) of the prints.</summary>
    public static class frmPrint_module
    {
        public const string PrintFolder_UnitBarcode = "商品价签";
        public const string Print_X_Finance = "收入支出单";
        public const string ProducePlan_生产计划 = "生产计划单";
        public const string PrintFolder_ProducePlan = "生产计划单";
    }
}
