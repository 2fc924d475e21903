/*
 * Tests payroll computation against the test database. 新帐套 inserts a pay set, its items and one
 * employee's salary row for May 2024, and 金额 reads one item's value back from that row. The tests
 * cover ordered computation and recomputation, a failing formula stopping the run, the order and
 * formula checks, and printing the sheet. Items are stored as columns of info_Sal named after the
 * item, so each value is read by column name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class PayrollTests
    {
        /// <summary>
        /// Running Ui's static constructor first loads the settings and connects, so
        /// base_db.dbFunction points at the test database before any SQL runs.
        /// </summary>
        private static DBConnect Db { get { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle); return base_db.dbFunction; } }

        /// <summary>A pay set with the items (顺序号, 工资项目, 项目类型, 计算公式) and one employee's row for 2024-05; returns the set's id.</summary>
        private static int 新帐套(params string[][] items)
        {
            int 帐套 = Convert.ToInt32(Db.ExecuteScalar("insert into SalaryGroup (名称) values ('测试') returning 工资帐套ID"));
            foreach (string[] i in items)
            {
                Db.ExecuteSQL("insert into SalaryGroup_Items (工资帐套ID, 顺序号, 工资项目, 项目类型, 计算公式) values (@p0, @p1, @p2, @p3, @p4)", 帐套, int.Parse(i[0]), i[1], i[2], i[3]);
            }
            // Hired five years and a day ago and born a day short of thirty years ago, so 工龄 is 5
            // and 年龄 is 29. With 提成比例 0.1, the first test gets 工龄工资 = 5*50 + 29/4 = 257.25, and
            // 应发工资 = 0 + 257.25 + 0.1*1000 = 357.25 while 基本工资 is still empty.
            int 员工 = Convert.ToInt32(Db.ExecuteScalar("insert into Employee (姓名, 入职日期, 出生日期, 提成比例) values ('王五', @p0, @p1, 0.1) returning 员工ID",
                DateTime.Today.AddYears(-5).AddDays(-1), DateTime.Today.AddYears(-30).AddDays(1)));
            Db.ExecuteSQL("insert into info_Sal (sal_员工ID, sal_工资账套ID, sal_姓名, sal_年, sal_月) values (@p0, @p1, '王五', 2024, 5)", 员工, 帐套);
            return 帐套;
        }

        private static object 金额(int 帐套, string 工资项目)
        {
            // The item name becomes a double-quoted column identifier, which is needed for the
            // Chinese column names.
            return Db.ExecuteScalar("select \"" + 工资项目 + "\" from info_Sal where sal_工资账套ID = @p0 and sal_年 = 2024 and sal_月 = 5", 帐套);
        }

        [Fact]
        public void 计算并保存_工资项_items_are_computed_in_order_from_employee_fields_and_earlier_items_and_recomputing_replaces_them()
        {
            // Items are inserted out of 顺序号 order. The asserts show that 顺序号, not insertion order,
            // decides the computing order, so 应发工资 (3) sees 工龄工资 (2). 扣款 is item 4 and comes to
            // 应发工资 minus itself, which is 0.
            int 帐套 = 新帐套(new[] { "3", "应发工资", "1", "基本工资 + 工龄工资 + 提成比例*1000" }, new[] { "1", "基本工资", "0", "" },
                new[] { "2", "工龄工资", "1", "工龄*50 + 年龄/4" }, new[] { "4", "扣款", "1", "应发工资 - 应发工资" });
            Assert.Equal("", Common_工资.计算并保存_工资项(帐套, 2024, 5, false));
            Assert.Equal(257.25m, 金额(帐套, "工龄工资"));
            Assert.Equal(357.25m, 金额(帐套, "应发工资"));
            Assert.Equal(0m, 金额(帐套, "扣款"));

            // Entered by hand, then recomputed; 屏蔽遇零 leaves a zero result empty.
            Db.ExecuteSQL("update info_Sal set 基本工资 = 3000 where sal_工资账套ID = @p0", 帐套);
            // After 基本工资 is set to 3000, 应发工资 becomes 3000 + 257.25 + 100 = 3357.25. With 屏蔽遇零
            // true, 扣款's zero is stored as NULL.
            Assert.Equal("", Common_工资.计算并保存_工资项(帐套, 2024, 5, true));
            Assert.Equal(3000m, 金额(帐套, "基本工资"));
            Assert.Equal(3357.25m, 金额(帐套, "应发工资"));
            Assert.Equal(DBNull.Value, 金额(帐套, "扣款"));
        }

        [Fact]
        public void 计算并保存_工资项_a_failing_formula_stops_the_run_with_its_name_and_later_items_stay_empty()
        {
            // 姓名 is text, so 姓名*2 fails. The returned message names the failing item 奖金.
            int 帐套 = 新帐套(new[] { "1", "奖金", "1", "姓名*2" }, new[] { "2", "实发工资", "1", "1 + 1" });
            Assert.StartsWith("工资项[奖金]计算错误！", Common_工资.计算并保存_工资项(帐套, 2024, 5, false));
            // A value of the last run is emptied, not kept.
            Db.ExecuteSQL("update info_Sal set 实发工资 = 9 where sal_工资账套ID = @p0", 帐套);
            Assert.StartsWith("工资项[奖金]计算错误！", Common_工资.计算并保存_工资项(帐套, 2024, 5, false));
            // The failed run clears 实发工资 (item 2, after the failing item) rather than keeping the
            // 9 set by hand.
            Assert.Equal(DBNull.Value, 金额(帐套, "实发工资"));
        }

        [Fact]
        public void check_工资帐套顺序_and_check_计算公式_names_items_that_use_one_computed_later_or_unknown_and_checks_the_syntax()
        {
            // 应发工资 has 顺序号 1 but uses 奖金, which has 顺序号 2, so 奖金 is reported as computed too late.
            // 基本工资 at 0 comes first and is not reported.
            int 帐套 = 新帐套(new[] { "1", "应发工资", "1", "基本工资 + 奖金" }, new[] { "0", "基本工资", "0", "" }, new[] { "2", "奖金", "1", "工龄*10" });
            Assert.Equal("应发工资：【奖金】\r\n以上项目未添加或应放置在本项目之前计算。", Common_工资.check_工资帐套顺序(帐套.ToString()));
            Assert.Null(Common_工资.check_计算公式("(基本工资 + 工龄) / 2", 帐套));
            Assert.Contains("syntax error", Common_工资.check_计算公式("基本工资 + * 2", 帐套));
            // A semicolon is not an accepted formula character, so the formula is refused before
            // the database runs it.
            Assert.StartsWith("计算公式无法识别：;", Common_工资.check_计算公式("基本工资; drop table info_Sal", 帐套));
            // 奖金 and 工龄 are known names; only the unknown 加班费 is returned, wrapped in 【】.
            Assert.Equal("【加班费】", Common_工资.get_无效计算项("奖金 + 工龄 + 加班费", 帐套));
        }

        [Fact]
        public void print_工资单_the_sheet_has_a_column_per_item_and_a_row_per_employee_of_the_month()
        {
            int 帐套 = 新帐套(new[] { "1", "基本工资", "0", "" }, new[] { "2", "应发工资", "1", "基本工资 + 100" });
            Common_工资.计算并保存_工资项(帐套, 2024, 5, false);
            Db.ExecuteSQL("update info_Sal set 基本工资 = 3000 where sal_工资账套ID = @p0", 帐套);
            // The second run picks up the hand-entered 3000, so 应发工资 = 3000 + 100 = 3100, as
            // checked below.
            Common_工资.计算并保存_工资项(帐套, 2024, 5, false);

            PrintOrderTests.Shown sheet = PrintOrderTests.Print(() => ToPrint.print_工资单(帐套.ToString(), "2024", "5"));
            Assert.Equal(new[] { "王五" }, sheet.Column("姓名"));
            // No 获得数据 status window is left over the preview (under Mono none can close while it is up).
            Assert.Empty(Application.OpenForms.OfType<CheckEnvClose>());
            Assert.Equal(3100m, decimal.Parse(sheet.Column("应发工资")[0]));
            // No salary rows exist for month 6, so the sheet is shown with no rows.
            Assert.Empty(PrintOrderTests.Print(() => ToPrint.print_工资单(帐套.ToString(), "2024", "6")).Rows.Rows);
            // A year that is not a number produces no sheet at all.
            Assert.Null(PrintOrderTests.Print(() => ToPrint.print_工资单(帐套.ToString(), "二〇二四", "5")));
        }
    }
}
