using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>
    /// A node of the business-partner categories (往来单位分类). 分类编号 is the parent's code
    /// followed by two digits of the node's place among its siblings ("01", "0101", "0102"…).
    /// </summary>
    public class o_CustomerTree
    {
        [Key]
        public int 分类ID;
        public int 上级ID;
        public string 名称 = "";
        public string 分类编号 = "";
        public int 序号;
    }

    public static class biz_CustomerTree
    {
        /// <summary>The node with that 分类ID, or null.</summary>
        public static object Query_oByID(string strID)
        {
            o_CustomerTree o = new o_CustomerTree();
            return Mapper.Load(o, strID) ? o : null;
        }

        /// <summary>The first node that matches, or null.</summary>
        public static object Query_oByCond(string strCond)
        {
            return Mapper.First<o_CustomerTree>(strCond);
        }

        /// <summary>Whether another node under the same parent has the same name.</summary>
        public static bool is名称重复(o_CustomerTree o)
        {
            return Mapper.First<o_CustomerTree>("上级ID = @p0 and 名称 = @p1 and 分类ID <> @p2", o.上级ID, o.名称.Trim(), o.分类ID) != null;
        }
    }

    public class db_CustomerTree
    {
        /// <summary>The code of a new child of parent (null: a top-level node): the parent's code and the next two digits.</summary>
        public string Get新编号(o_CustomerTree parent)
        {
            return Mapper.NextChildCode(typeof(o_CustomerTree), parent == null ? "" : parent.分类编号, parent == null ? 0 : parent.分类ID);
        }
    }
}
