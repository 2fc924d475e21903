using System;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// A unit of a goods item (多单位) with its barcode and prices. The callers name its values in
    /// three ways (单位ID/PkID/多单位ID, RetailPrice/零售价/售价…): properties over the stored ones.
    /// </summary>
    public class o_GoodsUnit
    {
        [Key]
        public int 多单位ID;
        public int 商品ID;
        public string 单位 = "";
        public int 单位编码;
        public decimal 换算系数 = 1;
        public int 是否基本单位;
        public string 条码 = "";
        public decimal 零售价;
        public decimal 批发价;
        public decimal 会员价;
        public decimal 进货价;
        public decimal 最低售价;
        public decimal 最高售价;
        public decimal 参考价1;
        public decimal 参考价2;
        public decimal 参考价3;
        public decimal 商品折扣;
        // Read by the unit grid and its checks; no table column holds them.
        public decimal 配送价;
        public decimal 成本价;
        public decimal 重量;
        public decimal 盈亏单价;
        public string 换算单位 = "";

        public int 单位ID { get { return 多单位ID; } set { 多单位ID = value; } }
        public int PkID { get { return 多单位ID; } set { 多单位ID = value; } }
        public int GoodsID { get { return 商品ID; } set { 商品ID = value; } }
        public string 单位名称 { get { return 单位; } set { 单位 = value; } }
        public string dc_unit_text { get { return 单位; } set { 单位 = value; } }
        public int dc_unit_code { get { return 单位编码; } set { 单位编码 = value; } }
        public decimal 换算数量 { get { return 换算系数; } set { 换算系数 = value; } }
        public decimal ConversionRate { get { return 换算系数; } set { 换算系数 = value; } }
        /// <summary>The conversion as the grid's conversion cell shows it.</summary>
        public string 引上层 { get { return 换算系数.ToString(); } }
        public int 基本 { get { return 是否基本单位; } set { 是否基本单位 = value; } }
        public int IsBaseUnit { get { return 是否基本单位; } set { 是否基本单位 = value; } }
        public string Barcode { get { return 条码; } set { 条码 = value; } }
        public decimal RetailPrice { get { return 零售价; } set { 零售价 = value; } }
        public decimal 售价 { get { return 零售价; } set { 零售价 = value; } }
        public decimal WholesalePrice { get { return 批发价; } set { 批发价 = value; } }
        public decimal PurchasePrice { get { return 进货价; } set { 进货价 = value; } }
        public decimal LowestPrice { get { return 最低售价; } set { 最低售价 = value; } }
        public decimal 最低限价 { get { return 最低售价; } set { 最低售价 = value; } }
        public decimal HighestPrice { get { return 最高售价; } set { 最高售价 = value; } }
        public decimal 普通限价 { get { return 最高售价; } set { 最高售价 = value; } }
        public decimal 参考价 { get { return 参考价1; } set { 参考价1 = value; } }
        public decimal 参考售价1 { get { return 参考价1; } set { 参考价1 = value; } }
        public decimal 参考售价2 { get { return 参考价2; } set { 参考价2 = value; } }
        public decimal 参考售价3 { get { return 参考价3; } set { 参考价3 = value; } }
        public decimal ReferencePrice1 { get { return 参考价1; } set { 参考价1 = value; } }
        public decimal ReferencePrice2 { get { return 参考价2; } set { 参考价2 = value; } }
        public decimal ReferencePrice3 { get { return 参考价3; } set { 参考价3 = value; } }

        // The names of the label print (ToPrint.Lists.cs): the code, retail price and unit name are
        // the stored ones; the others only travel with the label.
        public string goodsUnit_dh { get { return 条码; } set { 条码 = value; } }
        public string goodsUnit_包装 { get { return 单位; } set { 单位 = value; } }
        public string goodsUnit_价格2
        {
            get { return 零售价.ToString(); }
            set { decimal v; 零售价 = decimal.TryParse(value, out v) ? v : 0; }
        }
        public string goodsUnit_名称 = "";
        public string goodsUnit_价格3 = "";
        public string goodsUnit_换算 = "";
        public string goodsUnit_产地 = "";

        /// <summary>The goods item of the unit: by 商品ID, or by the unit's code when it has no 商品ID; null when none.</summary>
        public o_Goods goods
        {
            get { return Mapper.First<o_Goods>("商品ID = @p0 or (@p0 = 0 and 商品ID = (select 商品ID from GoodsUnit where 条码 = @p1 limit 1))", 商品ID, 条码); }
        }

        // The goods selection and batch add name the unit's values in more ways.
        /// <summary>How quantity and price give the amount: 除 multiplies, 乘 divides.</summary>
        public string v_ConversionMode = "除";
        public decimal 体积;
        public int f_商品ID { get { return 商品ID; } set { 商品ID = value; } }
        public int f_单位ID { get { return 多单位ID; } set { 多单位ID = value; } }
        public decimal f_售价 { get { return 零售价; } set { 零售价 = value; } }
        public decimal 销售价 { get { return 零售价; } set { 零售价 = value; } }
        public string UnitName { get { return 单位; } set { 单位 = value; } }
        public string GoodsUnit { get { return 单位; } set { 单位 = value; } }
        public string 名 { get { return 单位; } set { 单位 = value; } }
        public decimal UnitRate { get { return 换算系数; } set { 换算系数 = value; } }
        public decimal ChangeRate { get { return 换算系数; } set { 换算系数 = value; } }
        public decimal ChangeToValue { get { return 换算系数; } set { 换算系数 = value; } }
        public decimal 单位换算 { get { return 换算系数; } set { 换算系数 = value; } }
        /// <summary>The base unit counts one of itself.</summary>
        public decimal BaseUnitValue { get { return 1; } }
        /// <summary>The name of the goods' base unit.</summary>
        public string BaseUnitName
        {
            get
            {
                o_GoodsUnit unit = 是否基本单位 == 1 ? this : biz_GoodsUnit.get_oBy基本单位(商品ID.ToString());
                return unit == null ? "" : unit.单位;
            }
        }
        public string 计量单位 { get { return BaseUnitName; } }

        /// <summary>One unit record is one unit, however often it is loaded (the unit lists look units up).</summary>
        public override bool Equals(object obj)
        {
            o_GoodsUnit other = obj as o_GoodsUnit;
            return other != null && other.多单位ID == 多单位ID && 多单位ID != 0 || ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return 多单位ID;
        }
    }

    public class os_GoodsUnit
    {
        public o_GoodsUnit[] objs;
    }

    public static class biz_GoodsUnit
    {
        /// <summary>The units of a goods item, base unit first, or null when it has none.</summary>
        public static os_GoodsUnit getGoodsUnitsByGoodsID(string 商品ID)
        {
            o_GoodsUnit[] objs = Mapper.Select<o_GoodsUnit>("商品ID = @p0 order by 是否基本单位 desc, 多单位ID", int.Parse(商品ID));
            return objs.Length == 0 ? null : new os_GoodsUnit { objs = objs };
        }

        public static o_GoodsUnit get_oBy基本单位(string 商品ID)
        {
            int id;
            if (!int.TryParse(商品ID, out id)) return null;
            return Mapper.First<o_GoodsUnit>("商品ID = @p0 and 是否基本单位 = 1", id);
        }

        public static o_GoodsUnit Query_oByID(string 多单位ID)
        {
            return Mapper.First<o_GoodsUnit>("多单位ID = @p0", int.Parse(多单位ID));
        }

        /// <summary>The first unit that matches the caller's condition, or null.</summary>
        public static o_GoodsUnit Query_oByCond(string strCond, params object[] values)
        {
            return Mapper.First<o_GoodsUnit>(strCond, values);
        }

        /// <summary>How many document lines use the unit (多单位ID): see 行数.</summary>
        public static int getCountByUnitID(string 单位ID)
        {
            o_GoodsUnit unit = Query_oByID(单位ID);
            return unit == null ? 0 : 行数(unit.商品ID, unit.单位);
        }

        /// <summary>
        /// How many lines name the unit 单位 of the goods item: transfer lines (approved and
        /// draft), purchase and sales order lines, stock lines that are not deleted, and sales
        /// lines (by the goods item's name, the only goods column they have). The stock-in lines
        /// hold no unit.
        /// </summary>
        internal static int 行数(int 商品ID, string 单位)
        {
            return Convert.ToInt32(Frame.Database.base_db.dbFunction.ExecuteScalar("select count(*) from ("
                + "select 商品ID, 单位 from Piao_To_Detail union all select 商品ID, 单位 from Piao_To_Edit_Detail"
                + " union all select 商品ID, Unit from dbo.t_Piao_In_Order_Line union all select 商品ID, Unit from dbo.t_Piao_Out_Order_Line"
                + " union all select id_商品, 单位 from 库存 where sys_state <> '-1'"
                + " union all select g.商品ID, d.单位 from Piao_Out_Detail d join Goods g on g.品名 = d.商品名称) l"
                + " where 商品ID = @p0 and 单位 = @p1", 商品ID, 单位));
        }
    }

    public class db_GoodsUnit
    {
        /// <summary>Whether document lines use the unit 单位名 of the goods item (biz_GoodsUnit.行数).</summary>
        public static bool IsUnitUsed(string 商品ID, string 单位名)
        {
            return biz_GoodsUnit.行数(int.Parse(商品ID), 单位名) > 0;
        }

        public static bool ObjDelete(string id)
        {
            return Mapper.Delete(typeof(o_GoodsUnit), int.Parse(id));
        }

        /// <summary>Writes only the one column fieldName of the unit.</summary>
        public static bool ObjUpdate(o_GoodsUnit o, string fieldName)
        {
            object value = typeof(o_GoodsUnit).GetField(fieldName).GetValue(o);
            return Frame.Database.base_db.dbFunction.ExecuteSQL("update GoodsUnit set " + fieldName + " = @p0 where 多单位ID = @p1", value, o.多单位ID) == 1;
        }

        public static bool ObjUpdate(o_GoodsUnit o)
        {
            return Mapper.Update(o);
        }

        public static bool ObjInsert(o_GoodsUnit o)
        {
            return Mapper.Insert(o) > 0;
        }

        public int getCount_基本单位(string 商品ID)
        {
            return Mapper.Rows(typeof(o_GoodsUnit), "商品ID = @p0 and 是否基本单位 = 1", int.Parse(商品ID)).Rows.Count;
        }

        /// <summary>The units that match the condition, or null when none does.</summary>
        public DataSet SelectBySqlWhere(string strWhere)
        {
            DataTable dt = Mapper.Rows(typeof(o_GoodsUnit), strWhere);
            return dt.Rows.Count == 0 ? null : dt.DataSet;
        }
    }

    /// <summary>The unit lookups of the label print.</summary>
    public static class DB_GoodsUnit
    {
        /// <summary>The first unit that matches the " and …" condition, or null; the callers read all columns ("").</summary>
        public static object Query_ModelObject(string strFields, string strWhere)
        {
            return Mapper.First<o_GoodsUnit>(strWhere);
        }
    }
}
