using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Computes the pay items of info_Sal. A formula (计算公式) holds numbers, + - * / ( ) and the
    /// names of employee fields or pay items; it is turned into a SQL expression over Employee e
    /// and info_Sal s, which PostgreSQL checks and evaluates. A name without a value counts as 0.
    /// </summary>
    public static class biz_Salary_Detail
    {
        private static readonly Regex 记号 = new Regex(@"\G\s*(?:(?<数>\d+(\.\d+)?)|(?<名>[\p{L}_][\p{L}\p{N}_]*)|(?<符>[-+*/()]))");

        /// <summary>Computes the item for the month's rows of the pay set; an item entered by hand keeps its values.</summary>
        public static bool update_工资项(o_SalaryGroup_Items o, int 工资年, int 工资月, int 工资帐套ID, bool is屏蔽遇零)
        {
            if (o.项目类型 == "0") return true;
            string 值 = "(" + 转换为Sql(o.计算公式) + ")";
            // 屏蔽遇零: a result of 0 is stored empty.
            if (is屏蔽遇零) 值 = "nullif(" + 值 + ", 0)";
            base_db.dbFunction.ExecuteSQL("update info_Sal s set " + 引用(o.工资项目) + " = " + 值 + " from Employee e where e.员工ID = s.sal_员工ID"
                + " and s.sal_工资账套ID = @p0 and s.sal_年 = @p1 and s.sal_月 = @p2", 工资帐套ID, 工资年, 工资月);
            return true;
        }

        /// <summary>Null when the formula makes a valid expression over the employee fields and the pay items, else the error.</summary>
        public static string check计算公式(string 计算公式, int 工资帐套ID)
        {
            try
            {
                new db_Salary_Detail().add_工资项列(工资帐套ID);
                base_db.dbFunction.ExecuteScalar("select " + 转换为Sql(计算公式) + " from info_Sal s, Employee e where false");
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>The names in the formula that are neither employee fields nor items of the pay set, as 【name】…; "" when none.</summary>
        public static string get_无效计算项(string 计算公式, int 工资帐套ID)
        {
            string 员工字段集合 = new db_Worker().员工字段集合;
            List<string> 工资项 = Mapper.Select<o_SalaryGroup_Items>("工资帐套ID = @p0", 工资帐套ID).Select(o => o.工资项目).ToList();
            return string.Concat(get_计算公式中式工资项(计算公式).Where(n => 员工字段(员工字段集合, n) == null && !工资项.Contains(n)).Select(n => "【" + n + "】"));
        }

        /// <summary>The names in the formula, each once, in the order they appear.</summary>
        public static List<string> get_计算公式中式工资项(string 计算公式)
        {
            return Regex.Matches(计算公式 ?? "", @"[\p{L}_][\p{L}\p{N}_]*").Cast<Match>().Select(m => m.Value).Distinct().ToList();
        }

        private static string 转换为Sql(string 计算公式)
        {
            string 员工字段集合 = new db_Worker().员工字段集合;
            string s = 计算公式 ?? "", sql = "";
            int 结尾 = 0;
            for (Match m = 记号.Match(s); m.Success; m = m.NextMatch())
            {
                结尾 = m.Index + m.Length;
                string 名 = m.Groups["名"].Value, 字段 = 员工字段(员工字段集合, 名);
                if (m.Groups["数"].Success) sql += m.Groups["数"].Value + "::numeric";
                else if (m.Groups["符"].Success) sql += " " + m.Groups["符"].Value + " ";
                else sql += "coalesce(" + (字段 != null ? "e." + 引用(字段) : "s." + 引用(名)) + ", 0)::numeric";
            }
            if (s.Substring(结尾).Trim() != "") throw new Exception("计算公式无法识别：" + s.Substring(结尾).Trim());
            return sql;
        }

        /// <summary>The employee column of that name (ignoring case), or null.</summary>
        private static string 员工字段(string 员工字段集合, string 名)
        {
            return 员工字段集合.Split(',').FirstOrDefault(f => f != "" && string.Equals(f, 名, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A column name quoted for SQL.</summary>
        internal static string 引用(string 名)
        {
            return "\"" + 名.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>The month's pay of each employee in info_Sal: one column per pay item.</summary>
    public class db_Salary_Detail
    {
        /// <summary>Empties the month's computed items of the pay set; the items entered by hand stay.</summary>
        public bool delete_计算项(int 工资帐套ID, int 工资年, int 工资月)
        {
            string[] 计算项 = add_工资项列(工资帐套ID).Where(o => o.项目类型 != "0").Select(o => biz_Salary_Detail.引用(o.工资项目) + " = null").ToArray();
            if (计算项.Length > 0)
            {
                base_db.dbFunction.ExecuteSQL("update info_Sal set " + string.Join(", ", 计算项)
                    + " where sal_工资账套ID = @p0 and sal_年 = @p1 and sal_月 = @p2", 工资帐套ID, 工资年, 工资月);
            }
            return true;
        }

        /// <summary>Gives info_Sal a column for each item of the pay set that has none yet; returns the items.</summary>
        public o_SalaryGroup_Items[] add_工资项列(int 工资帐套ID)
        {
            o_SalaryGroup_Items[] items = Mapper.Select<o_SalaryGroup_Items>("工资帐套ID = @p0", 工资帐套ID);
            foreach (o_SalaryGroup_Items o in items)
            {
                base_db.dbFunction.ExecuteSQL("alter table info_Sal add column if not exists " + biz_Salary_Detail.引用(o.工资项目) + " numeric(18,2)");
            }
            return items;
        }
    }
}
