using System.Data;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>The employee table (Employee) as payroll uses it.</summary>
    public class db_Worker
    {
        /// <summary>The employee table's column names, each between commas: ",员工id,姓名,…,".</summary>
        public string 员工字段集合
        {
            get
            {
                return "," + string.Join(",", base_db.dbFunction.ExecuteDataSet(
                    "select column_name from information_schema.columns where table_schema = 'public' and table_name = 'employee' order by ordinal_position")
                    .Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString())) + ",";
            }
        }

        /// <summary>Sets the years of service (from 入职日期) of the employees paid in the pay set.</summary>
        public bool update_工龄(string 工资帐套ID)
        {
            return 按帐套更新("工龄", "入职日期", 工资帐套ID);
        }

        /// <summary>Sets the age (from 出生日期) of the employees paid in the pay set.</summary>
        public bool update_年龄(string 工资帐套ID)
        {
            return 按帐套更新("年龄", "出生日期", 工资帐套ID);
        }

        private bool 按帐套更新(string 字段, string 起始日期, string 工资帐套ID)
        {
            base_db.dbFunction.ExecuteSQL("update Employee set " + 字段 + " = extract(year from age(current_date, " + 起始日期 + "))"
                + " where " + 起始日期 + " is not null and 员工ID in (select sal_员工ID from info_Sal where sal_工资账套ID = @p0)",
                int.Parse(工资帐套ID));
            return true;
        }
    }
}
