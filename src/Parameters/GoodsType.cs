using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A goods category: a tree whose codes (分类编号) extend the parent's by two digits.</summary>
    public class o_GoodsType
    {
        [Key]
        public int 分类ID;
        public int 上级ID;
        public string 名称 = "";
        public string 分类编号 = "";
        public int 序号;

        public string s_编号 { get { return 分类编号; } set { 分类编号 = value; } }
        public string s_名称 { get { return 名称; } set { 名称 = value; } }
        // The goods selection and batch add name the category's code and name so.
        public string 编码 { get { return 分类编号; } set { 分类编号 = value; } }
        public string TypeName { get { return 名称; } set { 名称 = value; } }
        public string 类型名称 { get { return 名称; } set { 名称 = value; } }
    }

    public static class biz_GoodsType
    {
        public static o_GoodsType Query_oByID(string 分类ID)
        {
            return Mapper.First<o_GoodsType>("分类ID = @p0", int.Parse(分类ID));
        }

        /// <summary>The categories under one parent (0: the top level) in their order.</summary>
        public static o_GoodsType[] Query_osBy上级ID(int 上级ID)
        {
            return Mapper.Select<o_GoodsType>("上级ID = @p0 order by 序号, 分类编号", 上级ID);
        }

        public static o_GoodsType Query_oBy编号(string 分类编号)
        {
            return Mapper.First<o_GoodsType>("分类编号 = @p0", 分类编号);
        }

        /// <summary>
        /// The first category that matches the caller's condition, or null. A condition the
        /// database rejects (FrmD_GoodType passes the placeholder "QUERY_CONDITION") matches none.
        /// </summary>
        public static o_GoodsType Query_oByCond(string strCond)
        {
            try
            {
                return Mapper.First<o_GoodsType>(strCond);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Whether another category has the same name.</summary>
        public static bool is名称重复(o_GoodsType o)
        {
            return Mapper.Rows(typeof(o_GoodsType), "名称 = @p0 and 分类ID <> @p1", o.名称, o.分类ID).Rows.Count > 0;
        }
    }

    public class db_GoodsType
    {
        /// <summary>The next free code under parent (null: the top level): its code and two digits.</summary>
        public string Get新编号(o_GoodsType parent)
        {
            return Mapper.NextChildCode(typeof(o_GoodsType), parent == null ? "" : parent.分类编号, parent == null ? 0 : parent.分类ID);
        }
    }
}
