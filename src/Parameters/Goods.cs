using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A goods item (商品). FrmD_InputGoods names its values s_/i_/f_…: properties over the stored ones.</summary>
    public class o_Goods
    {
        [Key]
        public int 商品ID;
        public string 拼音码 = "";
        public string 品名 = "";
        public string 规格 = "";
        public string 商家编码 = "";
        public string 品牌 = "";
        public string 商品备注 = "";
        /// <summary>The category's code (分类编号).</summary>
        public string 商品分类ID = "";
        public int 预警下限;
        public int 已停用;
        public int 不计算库存;
        public int 启用序列号;
        public int 积分金额;
        public string 自定义1 = "";
        public string 自定义2 = "";
        public string 自定义3 = "";
        public string 自定义4 = "";

        public int i_商品ID { get { return 商品ID; } set { 商品ID = value; } }
        public string s_拼音码 { get { return 拼音码; } set { 拼音码 = value; } }
        public string s_商品名称 { get { return 品名; } set { 品名 = value; } }
        public string s_规格 { get { return 规格; } set { 规格 = value; } }
        public string s_商品BarCode { get { return 商家编码; } set { 商家编码 = value; } }
        public string s_品牌 { get { return 品牌; } set { 品牌 = value; } }
        public string s_备注 { get { return 商品备注; } set { 商品备注 = value; } }
        public string i_商品分类ID { get { return 商品分类ID; } set { 商品分类ID = value; } }
        public int i_预警下限_小单位 { get { return 预警下限; } set { 预警下限 = value; } }
        public int i_已停用 { get { return 已停用; } set { 已停用 = value; } }
        public int i_不计算库存 { get { return 不计算库存; } set { 不计算库存 = value; } }
        public int i_启用序列号 { get { return 启用序列号; } set { 启用序列号 = value; } }
        public int f_积分金额 { get { return 积分金额; } set { 积分金额 = value; } }
        public string s_自定义1 { get { return 自定义1; } set { 自定义1 = value; } }
        public string s_自定义2 { get { return 自定义2; } set { 自定义2 = value; } }
        public string s_自定义3 { get { return 自定义3; } set { 自定义3 = value; } }
        public string s_自定义4 { get { return 自定义4; } set { 自定义4 = value; } }
        public string goods_名称 { get { return 品名; } }


        // The goods selection (FrmD_SelectGoodsX) and batch add (FrmD_批量添加商品) name the same
        // values in four more ways; the values the goods table doesn't hold have no column.
        public string 所属供应商 = "";
        public string 所属库位 = "";
        public string 颜色 = "";
        public string 厂家 = "";
        public string 材料 = "";
        public string Place = "";
        public decimal 进口零售价;

        public int ID { get { return 商品ID; } set { 商品ID = value; } }
        public int ID_Main { get { return 商品ID; } set { 商品ID = value; } }
        public int 商品编码 { get { return 商品ID; } set { 商品ID = value; } }
        public string 编号 { get { return 商品ID.ToString(); } }
        public string Name { get { return 品名; } set { 品名 = value; } }
        public string NameGoods { get { return 品名; } set { 品名 = value; } }
        public string 商品名称 { get { return 品名; } set { 品名 = value; } }
        public string 名称 { get { return 品名; } set { 品名 = value; } }
        public string Norms { get { return 规格; } set { 规格 = value; } }
        public string Spec { get { return 规格; } set { 规格 = value; } }
        public string Barcode { get { return 商家编码; } set { 商家编码 = value; } }
        public string BarCode { get { return 商家编码; } set { 商家编码 = value; } }
        public string GoodsNO { get { return 商家编码; } set { 商家编码 = value; } }
        public string CodeGoods { get { return 商家编码; } set { 商家编码 = value; } }
        public string 自编码 { get { return 商家编码; } set { 商家编码 = value; } }
        public string Remark { get { return 商品备注; } set { 商品备注 = value; } }
        public string Reserve1 { get { return 自定义1; } set { 自定义1 = value; } }
        public string TypeSortCode { get { return 商品分类ID; } set { 商品分类ID = value; } }
        public string 类型 { get { return 商品分类ID; } set { 商品分类ID = value; } }
        public int 不计库存 { get { return 不计算库存; } set { 不计算库存 = value; } }
        public int 是否不计库存 { get { return 不计算库存; } set { 不计算库存 = value; } }
        /// <summary>A service item counts no stock.</summary>
        public int _int_服务类 { get { return 不计算库存; } set { 不计算库存 = value; } }
        /// <summary>The base unit (an o_GoodsUnit), as the unit lists of the document grids hold it.</summary>
        public object 基本单位 { get { return biz_GoodsUnit.get_oBy基本单位(商品ID.ToString()); } }
        public int ID基本单位
        {
            get
            {
                o_GoodsUnit unit = biz_GoodsUnit.get_oBy基本单位(商品ID.ToString());
                return unit == null ? 0 : unit.多单位ID;
            }
        }
    }

    public static class biz_Goods
    {
        /// <summary>Inserts the goods item; its new 商品ID comes back in newId.</summary>
        public static bool Add(o_Goods o, ref int newId)
        {
            newId = Mapper.Insert(o);
            return newId > 0;
        }

        /// <summary>Writes the goods item back; the password is not asked for here.</summary>
        public static bool Update(o_Goods o, string password)
        {
            return Mapper.Update(o);
        }
    }

    /// <summary>The stock checks' queries: stock (库存, its lines not deleted) against the stock movements (LibInOut).</summary>
    public class db_Goods
    {
        /// <summary>Every goods item that keeps stock with its stock: 商品ID, 品名, 库存数量, 库存金额 (数量 × 进价 of its stock lines).</summary>
        public System.Data.DataSet Select_带库存信息的单品明细()
        {
            return Frame.Database.base_db.dbFunction.ExecuteDataSet("select g.商品ID, g.品名, coalesce(sum(n.数量), 0) as 库存数量,"
                + " coalesce(sum(n.数量 * n.进价), 0) as 库存金额 from Goods g left join 库存 n on n.id_商品 = g.商品ID and n.sys_state <> '-1'"
                + " where g.不计算库存 = 0 group by g.商品ID, g.品名 order by g.商品ID");
        }

        /// <summary>One row: 统计数量 and 统计金额, the sums of the goods item's stock movements (in positive, out negative).</summary>
        public System.Data.DataSet retrun_单品进销_统计数量(string 商品ID)
        {
            return Frame.Database.base_db.dbFunction.ExecuteDataSet("select coalesce(sum(数量), 0) as 统计数量, coalesce(sum(金额), 0) as 统计金额"
                + " from LibInOut where 商品ID = @p0", int.Parse(商品ID));
        }

        /// <summary>The goods items with serial numbers enabled and stock, with or without serial-number records: 商品ID, 品名, 库存数量.</summary>
        public System.Data.DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            return Frame.Database.base_db.dbFunction.ExecuteDataSet("select g.商品ID, g.品名, sum(n.数量) as 库存数量"
                + " from Goods g join 库存 n on n.id_商品 = g.商品ID and n.sys_state <> '-1' where g.启用序列号 = 1"
                + " group by g.商品ID, g.品名 having sum(n.数量) <> 0 order by g.商品ID");
        }
    }

    /// <summary>The goods lookups of the label print, by a condition on the goods' units.</summary>
    public static class DB_Goods
    {
        /// <summary>The first goods item one of whose units matches the " and …" condition, or null; the callers read all columns ("").</summary>
        public static object Query_ModelObject(string strFields, string strWhere)
        {
            System.Data.DataTable dt = Frame.Database.base_db.dbFunction.ExecuteDataSet("select Goods.* from Goods join GoodsUnit on GoodsUnit.商品ID = Goods.商品ID" + Mapper.Where(strWhere) + " limit 1").Tables[0];
            return dt.Rows.Count == 0 ? null : Mapper.Fill(new o_Goods(), dt.Rows[0]);
        }
    }
}
