/*
 * Collects the string constants the prints use to name database columns, print fields and titles,
 * along with SQL fragments that callers join by concatenation.
 */
namespace Common
{
    /// <summary>
    /// The program's text resources that the prints read: column and field names, titles, and the
    /// SQL of the voucher list (凭证清单).
    /// </summary>
    public static class RESOURCE
    {
        /// <summary>
        /// The spaces on both sides let these be pasted between other SQL pieces. For example, the
        /// 凭证清单 query + ss_and + 记录单号 + ss_in + "(1,2)" gives "… where 1=1 and 记录单号 in (1,2)".
        /// </summary>
        public const string ss_and = " and ";
        public const string ss_in = " in ";

        /// <summary>
        /// 字段_商品_自定义1-4 hold the same names as the custom-field columns that dgv_自定义字段 binds, whose
        /// headers come from the settings SchemaName1-4.
        /// </summary>
        public const string 字段_商品_商品ID = "商品ID";
        public const string 字段_商品_品名 = "品名";
        public const string 字段_商品_品牌 = "品牌";
        public const string 字段_商品_规格 = "规格";
        public const string 字段_商品_商家编码 = "商家编码";
        public const string 字段_商品_商品备注 = "商品备注";
        public const string 字段_商品_自定义1 = "自定义1";
        public const string 字段_商品_自定义2 = "自定义2";
        public const string 字段_商品_自定义3 = "自定义3";
        public const string 字段_商品_自定义4 = "自定义4";
        public const string 列表_批发价 = "批发价";
        public const string 列表_单位 = "单位";
        public const string 列表_条码 = "条码";
        public const string 列表_参考售价 = "参考售价";
        public const string Db_Pos_Goods_数量 = "数量";

        /// <summary>
        /// The db_ and Db_ spellings of 费用记录ID hold the same text, so either one names the same
        /// column.
        /// </summary>
        public const string db_Finance_Record_费用记录ID = "费用记录ID";
        public const string Db_Finance_Record_费用记录ID = "费用记录ID";
        public const string Db_Finance_Record_录单人 = "录单人";
        public const string Db_Finance_Record_录单日期 = "录单日期";
        public const string db_Finance_Record_备注 = "备注";
        public const string db_Finance_Record_费用项目 = "费用项目";
        public const string db_Finance_Record_金额 = "金额";
        public const string db_Finance_Record_类型 = "类型";
        /// <summary>
        /// These are values of a finance record's 类型 column. The print titles 打印_收支单据标题3 and
        /// 打印_收支单据标题4 carry the same numbers as 类型值3 and 类型值4.
        /// </summary>
        public const string db_Finance_Record_类型值2 = "支出";
        public const string db_Finance_Record_类型值3 = "转账";
        public const string db_Finance_Record_类型值4 = "调整";

        public const string db_ProducePlan_Material_成品名称 = "成品名称";
        public const string db_ProducePlan_Material_成品规格 = "成品规格";
        public const string db_ProducePlan_Material_生产工厂 = "生产工厂";
        public const string db_ProducePlan_Material_成品颜色 = "成品颜色";
        public const string db_ProducePlan_Material_更新时间 = "更新时间";
        public const string db_ProducePlan_Material_计划日期 = "计划日期";
        public const string db_ProducePlan_Material_生产数 = "生产数";

        /// <summary>The cash-journal lines of the voucher list; callers append " and 记录单号 in (…)".</summary>
        public const string db_Cash_InOut_凭证清单REP_SELECT_SQL = "select * from Cash_InOut where 1=1";
        public const string db_Cash_InOut_记录单号 = "记录单号";
        public const string db_Cash_InOut_金额 = "金额";
        /// <summary>
        /// Several constants here hold the same text, 备注, and changing one of them does not change
        /// the others.
        /// </summary>
        public const string list_Public_remark = "备注";
        public const string db_Spell_each2other_pack_Save_字段_备注列 = "备注";

        public const string 打印_单据标题 = "单据标题";
        public const string 打印_单据头字段_单据编号 = "单据编号";
        public const string 打印_单据头字段_录单人 = "录单人";
        public const string 打印_单据头字段_单据日期 = "单据日期";
        public const string 打印_单据头字段_备注 = "备注";
        public const string 打印_单据头字段_费用项目 = "费用项目";
        public const string 打印_单据头字段_事项 = "事项";
        public const string 打印_单据头字段_金额 = "金额";
        /// <summary>
        /// The spaces between the characters are part of the title text.
        /// </summary>
        public const string 打印_收支单据标题3 = "转 账 单";
        public const string 打印_收支单据标题4 = "调 整 单";
        public const string 打印_收支单据标题_默认 = "收 支 单";
        public const string 打印_打印时间 = "打印时间";
        public const string 打印_金额大写 = "金额大写";
        public const string 打印_续打后缀 = "(续打)";
        public const string 账款打印模版_记账日志数据打印文件夹名称 = "记账日志数据";
    }
}
