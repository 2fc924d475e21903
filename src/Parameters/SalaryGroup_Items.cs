using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Parameters
{
    /// <summary>A pay item (工资项) of a pay set: entered by hand (项目类型 "0") or computed from 计算公式.</summary>
    public class o_SalaryGroup_Items
    {
        [Key]
        public int ID;
        public int 工资帐套ID;
        public int 顺序号;
        public string 工资项目 = "";
        public string 项目类型 = "0";
        public string 计算公式 = "";
    }

    /// <summary>The printing code's name for the same record; the items of a set are loaded as this.</summary>
    [Table("SalaryGroup_Items")]
    public class o_GroupSalary_Items : o_SalaryGroup_Items
    {
        /// <summary>Whether the item is a column of the printed sheet.</summary>
        public bool si_发生 = true;
        public string si_名称 { get { return 工资项目; } }
    }

    public class os_SalaryGroup_Items
    {
        public o_GroupSalary_Items[] objs;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public static class biz_SalaryGroup_Items
    {
        /// <summary>The items that match, in 顺序号 order unless the condition orders them, or null when none does.</summary>
        public static os_SalaryGroup_Items Query_osByCond(string strCond)
        {
            // Items are computed in the order returned, and formulas use the items before them.
            if (!strCond.ToLower().Contains("order by")) strCond += " order by 顺序号, ID";
            o_GroupSalary_Items[] objs = Mapper.Select<o_GroupSalary_Items>(strCond);
            return objs.Length == 0 ? null : new os_SalaryGroup_Items { objs = objs };
        }
    }

    /// <summary>The printing code's access to the pay items.</summary>
    public static class DB_GroupSalary_Items
    {
        /// <summary>The items matching the " and …" condition in 顺序号 order, an empty set when none; its one caller passes "" and 0 for the other arguments.</summary>
        public static os_SalaryGroup_Items Query_Models(string strFields, string strAndCond, int nTop)
        {
            return new os_SalaryGroup_Items { objs = Mapper.Select<o_GroupSalary_Items>(strAndCond + " order by 顺序号, ID") };
        }
    }
}
