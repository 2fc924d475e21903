/*
 * Tests MagicQuery, a strip of condition chips over a DataGridView, and its condition dialog
 * Frm_添加条件. Host places the query over a grid of this run's employees and wires the query event to
 * refill the grid from Employees(getWhere()). Each assert can then check both the SQL text and the
 * rows it selects. Conditions are added through the column menu or a cell's right-click menu, and
 * AddThrough catches the dialog with a 50 ms timer and fills it. Tag marks the seeded employees,
 * so other rows of the table stay out of the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class QueryTests
    {
        /// <summary>备注 of this test's employees, so the grid holds only them.</summary>
        private static string Tag;

        public QueryTests()
        {
            Ui.Messages.Clear();
            // Ticks modulo 100000000 give each test its own tag; the static field is read by
            // Employees and Seed.
            Tag = "查询" + (DateTime.Now.Ticks % 100000000);
        }

        /// <summary>
        /// MagicQuery over a grid of this run's employees on a plain form, as a caller hosts it: its
        /// query event fills the grid with the rows getWhere() selects.
        /// </summary>
        private static void Host(Action<MagicQuery, DataGridView> act)
        {
            Form form = new Form { Width = 900, Height = 600 };
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            MagicQuery query = new MagicQuery { Dock = DockStyle.Top };
            form.Controls.Add(dgv);
            form.Controls.Add(query);
            Ui.Run(form, () =>
            {
                dgv.DataSource = Employees("1=1");
                // This tooltip marks the column as not queryable; the last test checks its effect.
                dgv.Columns["身份证号"].ToolTipText = "不可查询";
                // Set before refresh_Dgv所有列, which reads the grid's columns.
                query.dgv_Using = dgv;
                query.refresh_Dgv所有列();
                query.MagicQuery查询事件 += delegate
                {
                    DataTable rows = (DataTable)dgv.DataSource;
                    // Cleared and merged in place so the grid keeps its DataTable and column
                    // settings.
                    rows.Clear();
                    rows.Merge(Employees(query.getWhere()));
                };
                act(query, dgv);
            });
        }

        private static DataTable Employees(string where)
        {
            // The where text is joined into the SQL as it stands; only the tag is a parameter.
            return base_db.dbFunction.ExecuteDataSet("select 员工ID, 姓名, 身份证号, 提成比例, 出生日期 from Employee where 备注 = @p0 and " + where + " order by 员工ID", Tag).Tables[0];
        }

        private static string[] Names(DataGridView dgv)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["姓名"].Value).ToArray();
        }

        /// <summary>Clicks the menu item that opens the query's Frm_添加条件, and fills it in once shown.</summary>
        private static void AddThrough(MagicQuery query, ToolStripItem item, Action<Frm_添加条件> fill)
        {
            // The dialog is a private field of MagicQuery, read by reflection so the test can fill
            // it.
            Frm_添加条件 frm = (Frm_添加条件)typeof(MagicQuery).GetField("_Frm_新条件", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Waits until the menu click has shown the dialog.
                if (!frm.Visible) return;
                timer.Stop();
                // The dialog is closed if fill left it open, so a failed assert cannot leave the
                // click waiting.
                try { fill(frm); }
                finally { if (frm.Visible) frm.Close(); }
            };
            timer.Start();
            item.PerformClick();
        }

        private static void Fill(Frm_添加条件 frm, string op, string value)
        {
            frm.cb_符号.Text = op;
            frm.txt_条件值.Text = value;
            Ui.Click(frm, "btn_Ok");
        }

        private static ToolStripItem MenuItem(MagicQuery query, string column)
        {
            ContextMenuStrip menu = (ContextMenuStrip)typeof(MagicQuery).GetField("menu_增加条件", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
            // Menu items read 添加 “ followed by the column name.
            return menu.Items.Cast<ToolStripItem>().First(i => i.Text == "添加 “" + column);
        }

        /// <summary>Right-clicks a cell as the grid reports it, and returns the cell menu's item.</summary>
        private static ToolStripItem CellItem(DataGridView dgv, int row, string column, string item)
        {
            int col = dgv.Columns[column].Index;
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            // OnCellMouseDown is protected; invoking it with the right button runs the grid's own
            // cell-click handling, as a real right-click would.
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[]
            {
                new DataGridViewCellMouseEventArgs(col, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0))
            });
            return dgv.ContextMenuStrip.Items[item];
        }

        private static MagicCond Chip(MagicQuery query, string column)
        {
            return query.Panel_Conds.Controls.Cast<MagicCond>().First(c => c.lb_列名.Text == column);
        }

        private static void Seed(params object[] nameAndRate)
        {
            // Arguments come in name and rate pairs; i advances by 2, so birth years step by two
            // per employee.
            for (int i = 0; i < nameAndRate.Length; i += 2)
                Mapper.Insert(new o_Employee { 姓名 = (string)nameAndRate[i] + Tag, 提成比例 = (decimal)nameAndRate[i + 1], 备注 = Tag, 出生日期 = new DateTime(1990, 1, 1).AddYears(i) });
        }

        [Fact]
        public void MagicQuery_conditions_from_menu_and_cell_become_chips_that_filter_the_grid_until_removed()
        {
            Seed("张三", 0.05m, "李四", 0.01m, "王五", 0.03m);
            Host((query, dgv) =>
            {
                query.is横向 = true;
                // Rates 0.05 and 0.03 pass > 0.02; 0.01 does not.
                AddThrough(query, MenuItem(query, "提成比例"), frm => Fill(frm, "大于", "0.02"));
                MagicCond chip = Chip(query, "提成比例");
                Assert.Equal(new[] { "大于", "0.02" }, new[] { chip.cb_符号.Text, chip.txt_条件值.Text });
                Assert.Equal("(1=1 and 提成比例 > 0.02)", query.getWhere());
                Assert.Equal(new[] { "张三" + Tag, "王五" + Tag }, Names(dgv));

                string cell = null;
                // Row 1 of the filtered grid; the dialog opens with 等于 and that cell's value.
                AddThrough(query, CellItem(dgv, 1, "姓名", "本列查询等于"), frm => { Assert.Equal("等于", frm.cb_符号.Text); Fill(frm, "等于", cell = frm.txt_条件值.Text); });
                Assert.Equal("王五" + Tag, cell);
                Assert.Equal("(1=1 and 提成比例 > 0.02 and 姓名 = '王五" + Tag + "')", query.getWhere());
                Assert.Equal(new[] { "王五" + Tag }, Names(dgv));
                query.PerformLayout(); // as when the strip widens: the bottom row stays out of it
                Assert.Equal(query.Height, query.Panel_Conds.Height);

                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(chip.lb_列名, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 8, 0) });
                Assert.Single(query.Panel_Conds.Controls);
                Assert.Equal("(1=1 and 姓名 = '王五" + Tag + "')", query.getWhere());
                Assert.Equal(new[] { "王五" + Tag }, Names(dgv));
            });
        }

        [Fact]
        public void getWhere_writes_sql_for_each_chip_word_joins_or_and_drops_bad_values_and_chips_take_the_dialogs_operator()
        {
            Seed("赵六", 0.02m);
            Host((query, dgv) =>
            {
                AddThrough(query, MenuItem(query, "姓名"), frm => Fill(frm, "开头", "a'b"));
                MagicCond chip = Chip(query, "姓名");
                // The dialog's 开头 becomes 开头是 on the chip.
                Assert.Equal("开头是", chip.cb_符号.Text);
                foreach (string[] word in new[] {
                    new[] { "等于", "= 'a''b'" }, new[] { "不等于", "<> 'a''b'" }, new[] { "相似于", "like 'a''b'" },
                    new[] { "开头是", "like 'a''b%'" }, new[] { "包含", "like '%a''b%'" } })
                {
                    chip.cb_符号.Text = word[0];
                    // The quote in a'b is doubled in every SQL text.
                    Assert.Equal("(1=1 and 姓名 " + word[1] + ")", query.getWhere());
                }
                query.Add_列值转换("姓名", "a'b", "c");
                // Add_列值转换 maps the shown a'b to c in the SQL, and the last word set, 包含, stays.
                Assert.Equal("(1=1 and 姓名 like '%c%')", query.getWhere());

                // The next chip joins with or; the chips after it go back to and.
                dgv.ContextMenuStrip.Items["加入条件或"].PerformClick();
                AddThrough(query, MenuItem(query, "提成比例"), frm => Fill(frm, "小于等于", "0.03"));
                AddThrough(query, MenuItem(query, "出生日期"), frm => Fill(frm, "大于等于", "1990-1-1"));
                Assert.Equal("(1=1 and 姓名 like '%c%' or 提成比例 <= 0.03 and 出生日期 >= '1990-1-1')", query.getWhere());
                Assert.Equal(new[] { "赵六" + Tag }, Names(dgv));

                // A non-number in a numeric chip is left out of the SQL, and its text is cleared.
                Chip(query, "提成比例").txt_条件值.Text = "abc";
                Assert.Equal("(1=1 and 姓名 like '%c%' or 出生日期 >= '1990-1-1')", query.getWhere());
                Assert.Equal("", Chip(query, "提成比例").txt_条件值.Text);

                // The menu names this column 员工id, and getWhere uses that name.
                AddThrough(query, MenuItem(query, "员工id"), frm => Fill(frm, "大于", "0"));
                Assert.Equal("(1=1 and 姓名 like '%c%' or 出生日期 >= '1990-1-1' and 员工id > 0)", query.getWhere());

                dgv.Columns["出生日期"].DefaultCellStyle.Format = "yyyy年MM月"; // shown by year and month
                // The cell dialog is given the full date, whatever the column's display format.
                AddThrough(query, CellItem(dgv, 0, "出生日期", "本列查询等于"), frm => Fill(frm, "等于", "1990-1-1"));
                Assert.Equal("(1=1 and 姓名 like '%c%' or 出生日期 >= '1990-1-1' and 员工id > 0 and 出生日期 = '1990-1-1')", query.getWhere());
                Assert.Equal(new[] { "赵六" + Tag }, Names(dgv));
            });
        }

        [Fact]
        public void Frm_添加条件_refuses_missing_operator_non_number_and_bad_date()
        {
            Frm_添加条件 frm = new Frm_添加条件 { DataType = typeof(decimal) };
            DialogResult result = Ui.Run(frm, () =>
            {
                frm.txt_条件值.Text = "1";
                Ui.Click(frm, "btn_Ok");
                Fill(frm, "大于", "abc");
                frm.DataType = typeof(DateTime);
                // Month 13 fails as a date, and a time fails while the type is a plain date. With
                // format datetime, a date alone fails and a date with time is taken, which closes
                // the dialog with OK.
                Fill(frm, "等于", "2024-13-01");
                Fill(frm, "等于", "2024-1-5 8:30");
                frm.format = "datetime";
                Fill(frm, "等于", "2024-01-05");
                Fill(frm, "等于", "2024-01-05 08:30");
            });
            Assert.Equal(DialogResult.OK, result);
            // One message per refused click, in order; the last Fill is the one accepted.
            Assert.Equal(new[] { "请选择符合。", "请填写正确的数字类型值", "请填写正确的日期类型值", "请填写正确的日期类型值", "请填写正确的日期时间类型值" }, Ui.Messages);
        }

        [Fact]
        public void column_marked_不可查询_gives_its_message_and_no_condition()
        {
            Seed("孙七", 0.02m);
            Host((query, dgv) =>
            {
                ContextMenuStrip menu = (ContextMenuStrip)typeof(MagicQuery).GetField("menu_增加条件", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
                query.refresh_Dgv所有列(); // again, as after the grid's columns change: each column once
                // After the second refresh each column is listed once, leaving out 身份证号, then a
                // separator and the current-cell item.
                Assert.Equal(new[] { "添加 “员工id", "添加 “姓名", "添加 “提成比例", "添加 “出生日期", "", "添加当前单元格内容查询" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                CellItem(dgv, 0, "身份证号", "本列查询等于").PerformClick();
                Assert.Equal(new[] { "身份证号不能作为查询条件！" }, Ui.Messages);
                Assert.Empty(query.Panel_Conds.Controls);
                Assert.Equal("(1=1)", query.getWhere());
            });
        }
    }
}
