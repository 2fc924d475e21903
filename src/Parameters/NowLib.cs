using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A row of the current-record table NowLib: the record numbered 当前编号 is in use under the
    /// name 操作机器名 (仓库资料, 供应商资料…).
    /// </summary>
    public class o_NowLib
    {
        [Key]
        public int ID;
        public string 操作机器名 = "";
        public int 当前编号;

        // A stock line (table 库存, read by db_NowLib): one goods item's stock in a warehouse.
        // The goods selection and batch add name its values in several ways.
        public int 库存ID;
        public int 商品ID;
        public int 仓库ID;
        public string 仓库名称 = "";
        public decimal 数量;
        public decimal 进价;
        public string 批号 = "";
        public DateTime 生产日期;
        public DateTime 有效期;
        public string 单位 = "";
        public string 区域编码 = "";
        public string 库位条码 = "";
        public string 库位类型 = "";

        public string v_BatchNo_Main { get { return 批号; } set { 批号 = value; } }
        public string f_批号 { get { return 批号; } set { 批号 = value; } }
        public string 批次 { get { return 批号; } set { 批号 = value; } }
        public decimal f_进价 { get { return 进价; } set { 进价 = value; } }
        public decimal CostPrice { get { return 进价; } set { 进价 = value; } }
        public decimal 成本价 { get { return 进价; } set { 进价 = value; } }
        public decimal Price_进价 { get { return 进价; } set { 进价 = value; } }
        public decimal f_数量 { get { return 数量; } set { 数量 = value; } }
        public decimal Number { get { return 数量; } set { 数量 = value; } }
        public decimal 库存数量 { get { return 数量; } set { 数量 = value; } }
        public int f_商品ID { get { return 商品ID; } set { 商品ID = value; } }
        public int 商品编码 { get { return 商品ID; } set { 商品ID = value; } }
        public int 商品编号 { get { return 商品ID; } set { 商品ID = value; } }
        public int WareHouseID { get { return 仓库ID; } set { 仓库ID = value; } }
        public int 编号 { get { return 仓库ID; } set { 仓库ID = value; } }
        public int 库位编码 { get { return 仓库ID; } set { 仓库ID = value; } }
        public string 名称 { get { return 仓库名称; } set { 仓库名称 = value; } }
        public DateTime ProduceDate { get { return 生产日期; } set { 生产日期 = value; } }
        public DateTime ValidDate { get { return 有效期; } set { 有效期 = value; } }
    }

    public class os_NowLib
    {
        public o_NowLib[] objs;
    }

    public static class biz_NowLib
    {
        /// <summary>The rows that match, or null when none does.</summary>
        public static os_NowLib Query_osByCond(string strCond)
        {
            o_NowLib[] objs = Mapper.Select<o_NowLib>(strCond);
            return objs.Length == 0 ? null : new os_NowLib { objs = objs };
        }
    }

    /// <summary>
    /// The stock lines (table 库存): a line per goods item, warehouse and batch, with its
    /// quantity in base units and its cost (进价) per base unit.
    /// </summary>
    public class db_NowLib
    {
        private const string 库存行 = "select a.id, a.id_商品, a.id_仓库Lib, coalesce(l.仓库名称, '') as 仓库, a.数量, a.批号,"
            + " a.进价 as 成本价, a.进价 as c_进价, a.进价 as 商品表_含成本, coalesce(a.售后日期, '0001-01-01') as dtp_售后天数,"
            + " a.生产日期, a.有效期, a.单位, a.区域编码, a.库位条码, a.库位类型 from 库存 a left join Lib l on l.仓库ID = a.id_仓库Lib";

        /// <summary>
        /// The goods list of the goods selection: each goods item with its stock (the warehouse
        /// 仓库ID, 0 for all), filtered by typeSqlWhere on the columns that Common.Goods names.
        /// Goods with stock below 0 show only when 是否显示数量为0的 says 包含库存小于0. The rule,
        /// the transfer's warehouse text, the virtual-stock kind, the rule's warehouse, the store,
        /// the exact-match flag and the code are taken as the caller passes them; the filter
        /// already holds the code. Its LIKEs compare without regard to case (ILIKE), as SQL Server's
        /// collation does.
        /// </summary>
        public DataSet 集合_店铺库存_by_编码(string typeSqlWhere, string 规则, string whereSQL_商品ID, int 仓库ID, string type_显示虚拟库存方式,
            int grClass_LibID, string 是否显示数量为0的, int 店铺ID, bool 精确, string 编码)
        {
            string sql = "select * from (select g.商品ID as id, g.商品ID, g.商品分类ID as 编码,"
                + " coalesce((select string_agg(u.条码, ' ') from GoodsUnit u where u.商品ID = g.商品ID), '') as 条码,"
                + " g.商家编码 as SKU码, g.品名 as 名称, g.规格, g.拼音码 as 拼音首字母, g.拼音码 as 助记符,"
                + " case when g.已停用 = 0 then 1 else 0 end as 状态, g.自定义1, g.自定义2, g.自定义3, g.自定义4,"
                + " coalesce(s.数量, 0) as 数量, coalesce(s.数量, 0) as 虚拟库存, coalesce(s.成本, 0) as 成本,"
                + " coalesce((select u.零售价 from GoodsUnit u where u.商品ID = g.商品ID and u.是否基本单位 = 1 limit 1), 0) as 含税价,"
                + " 0 as 税额, 0 as 税率"
                + " from Goods g left join (select id_商品, sum(数量) as 数量, sum(数量 * 进价) as 成本 from 库存"
                + " where sys_state <> '-1' and (@p0 = 0 or id_仓库Lib = @p0) group by id_商品) s on s.id_商品 = g.商品ID) t"
                + " where 1=1 " + typeSqlWhere.Replace(" like ", " ilike ")
                + (是否显示数量为0的 == "包含库存小于0" ? "" : " and 数量 >= 0")
                + " order by 编码, id";
            DataSet ds = base_db.dbFunction.ExecuteDataSet(sql, 仓库ID);
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        /// <summary>The stock lines of the current goods row: andCond is on the lines (alias a).</summary>
        public DataSet 集合_店铺库存_by_当前选中行(string andCond, string 规则, int 仓库ID, string type_显示虚拟库存方式)
        {
            DataSet ds = base_db.dbFunction.ExecuteDataSet(库存行 + " where 1=1 " + andCond + " order by a.id");
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        /// <summary>The stock line with that id, or null.</summary>
        public static o_NowLib Get(string id)
        {
            int n;
            if (!int.TryParse(id, out n)) return null;
            DataTable dt = base_db.dbFunction.ExecuteDataSet(库存行 + " where a.id = @p0", n).Tables[0];
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            o_NowLib o = new o_NowLib();
            o.库存ID = n;
            o.商品ID = Convert.ToInt32(r["id_商品"]);
            o.仓库ID = Convert.ToInt32(r["id_仓库Lib"]);
            o.仓库名称 = r["仓库"].ToString();
            o.数量 = Convert.ToDecimal(r["数量"]);
            o.进价 = Convert.ToDecimal(r["成本价"]);
            o.批号 = r["批号"].ToString();
            o.生产日期 = r.IsNull("生产日期") ? DateTime.MinValue : Convert.ToDateTime(r["生产日期"]);
            o.有效期 = r.IsNull("有效期") ? DateTime.MinValue : Convert.ToDateTime(r["有效期"]);
            o.单位 = r["单位"].ToString();
            o.区域编码 = r["区域编码"].ToString();
            o.库位条码 = r["库位条码"].ToString();
            o.库位类型 = r["库位类型"].ToString();
            return o;
        }

        /// <summary>The stock (base units) of the lines that cond selects, e.g. "IDGoods=5 and IDLib=3".</summary>
        public decimal S_Decimal_库存数量(string cond, params object[] values)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(数量), 0) from 库存 where sys_state <> '-1' and " + cond, values));
        }
    }
}
