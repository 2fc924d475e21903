/*
 * Holds the employee record, with its rights flags and commission ratio, plus biz_Employee's
 * queries and writes through Mapper. MyComboBox lists employees by calling Query_osByCond with
 * "1=1 order by 员工ID".
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>An employee (员工); 出生日期 DateTime.MinValue means none.</summary>
    public class o_Employee
    {
        [Key]
        public int 员工ID;
        public string 姓名 = "";
        public string 性别 = "";
        public string 职务 = "";
        public string 身份证号 = "";
        public string 联系电话 = "";
        public string 住址 = "";
        public string 备注 = "";
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue, so a new o_Employee starts with no birth
        /// date.
        /// </summary>
        public DateTime 出生日期;
        public int 采购管理权;
        public int 销售管理权;
        public int 库存管理权;
        public decimal 提成比例;
        public int 门店ID;
    }

    public class os_Employee
    {
        public o_Employee[] objs;
    }

    public static class biz_Employee
    {
        /// <summary>The employees that match, or null when none does.</summary>
        public static os_Employee Query_osByCond(string strCond)
        {
            o_Employee[] objs = Mapper.Select<o_Employee>(strCond);
            // No match gives null, and MyComboBox then lists only its optional empty entry.
            return objs.Length == 0 ? null : new os_Employee { objs = objs };
        }

        /// <summary>The employee with that ID, or null.</summary>
        public static o_Employee Query_oByID(string str员工ID)
        {
            o_Employee o = new o_Employee();
            // Mapper.Load's result decides whether the filled object or null is returned.
            return Mapper.Load(o, str员工ID) ? o : null;
        }

        public static bool Add(o_Employee o)
        {
            // Only a positive new ID from Mapper.Insert counts as success.
            return Mapper.Insert(o) > 0;
        }

        public static bool Modify(o_Employee o)
        {
            return Mapper.Update(o);
        }
    }
}
