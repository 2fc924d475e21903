/*
 * Console jobs that run print routines and dump their previews to standard output. Each builds its
 * inputs from the arguments and passes a print lambda to Preview. Preview starts a WinForms timer,
 * then runs the print. While the print's modal preview pumps messages, the timer finds the visible
 * Frm_PrintBase, prints its parameter list and grid rows once, and closes it when -close is given.
 * The price-label jobs first build either a grid or a dictionary of units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>print_采购订单打印 ORDERID [-close]</summary>
        public static void print_采购订单打印(string[] args)
        {
            // A missing order id becomes 0; int.Parse throws on non-numeric text.
            Preview(args, () => ToPrint.print_采购订单打印(int.Parse(Program.Arg(args, 0, "0"))));
        }

        /// <summary>print_销售订单打印 ORDERID [-close]</summary>
        public static void print_销售订单打印(string[] args)
        {
            Preview(args, () => ToPrint.print_销售订单打印(int.Parse(Program.Arg(args, 0, "0"))));
        }

        /// <summary>print_调库单 PIAOTOID 1|0 (approved or draft) [-close]</summary>
        public static void print_调库单(string[] args)
        {
            // Only "1", which is also the default, selects the approved sheet; any other value
            // selects the draft.
            Preview(args, () => ToPrint.print_调库单(int.Parse(Program.Arg(args, 0, "0")), Program.Arg(args, 1, "1") == "1", printType.prType_预览_打印));
        }

        /// <summary>print_盘点单_类型 PANDIANPIID LIBID TYPE (有票盘点, 小票盘点, 无票盘点) [-close]</summary>
        public static void print_盘点单_类型(string[] args)
        {
            // The third argument is the stock-take kind; without it, Program.Arg's default is
            // passed through.
            Preview(args, () => ToPrint.print_盘点单(int.Parse(Program.Arg(args, 0, "0")), int.Parse(Program.Arg(args, 1, "0")), Program.Arg(args, 2)));
        }

        /// <summary>print_销售清单打印 ",ID1,ID2," [-close]</summary>
        public static void print_销售清单打印(string[] args)
        {
            // The id list is passed on unchanged, in the ",ID1,ID2," form.
            Preview(args, () => ToPrint.print_销售清单打印(Program.Arg(args, 0)));
        }

        /// <summary>print_价签_表格 BARCODE=QTY... [-close]: the units of those codes in a grid, all selected</summary>
        public static void print_价签_表格(string[] args)
        {
            // With AllowUserToAddRows false, the grid has no blank new-row at the end, so only
            // label rows are printed.
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (string c in new[] { "规格代号", "规格名称", "零售价", "原价", "规格转换", "销售数量" }) dgv.Columns.Add(c, c);
            // Arguments without "=", such as -close, are skipped.
            foreach (string a in args.Where(a => a.Contains("=")))
            {
                // "6901234=3" splits into barcode "6901234" and quantity "3"; any text after a
                // second "=" is ignored.
                o_GoodsUnit u = biz_GoodsUnit.Query_oByCond("条码 = @p0", a.Split('=')[0]);
                // The cells follow the column order above: code, unit name, retail price, 参考价1 as
                // the original price, conversion factor, and the quantity text.
                dgv.Rows.Add(u.条码, u.单位, u.零售价, u.参考价1, u.换算系数, a.Split('=')[1]);
            }
            // The host form is never shown; it only gives the grid a parent.
            using (Form host = new Form { ShowInTaskbar = false })
            {
                host.Controls.Add(dgv);
                // CreateControl creates the form and its grid as live controls before the rows are
                // selected.
                host.CreateControl();
                // Every row is selected, so the print receives all the units given.
                dgv.SelectAll();
                Preview(args, () => ToPrint.print_价签(dgv, false));
            }
        }

        /// <summary>print_价签 1|0 (copies by quantity) UNITID=QTY... [-close]</summary>
        public static void print_价签(string[] args)
        {
            // Maps each unit to its label quantity.
            Dictionary<o_GoodsUnit, decimal> dic = new Dictionary<o_GoodsUnit, decimal>();
            foreach (string a in args.Where(a => a.Contains("=")))
            {
                // "15=2" loads the unit with id 15 and gives it quantity 2. decimal.Parse throws
                // on a quantity it cannot read.
                dic.Add(biz_GoodsUnit.Query_oByID(a.Split('=')[0]), decimal.Parse(a.Split('=')[1]));
            }
            // The first argument, "1" by default, turns on copies by quantity.
            Preview(args, () => ToPrint.print_价签(dic, Program.Arg(args, 0, "1") == "1"));
        }

        /// <summary>print_收入支出打印 费用记录ID [-close]</summary>
        public static void print_收入支出打印(string[] args)
        {
            Preview(args, () => ToPrint.print_收入支出打印(Program.Arg(args, 0)));
        }

        /// <summary>print_生产计划单 产品计划ID 成品商品ID [部门供应商ID] [-close]; Uses.Account from the user name</summary>
        public static void print_生产计划单(string[] args)
        {
            // Uses.Account is set from the Windows user name before the print runs.
            Uses.Account = Environment.UserName;
            o_ProducePlan plan = Mapper.First<o_ProducePlan>("产品计划ID = @p0", Program.Arg(args, 0));
            o_Goods goods = Mapper.First<o_Goods>("商品ID = @p0", int.Parse(Program.Arg(args, 1, "0")));
            // A missing third argument defaults to "-close" and gives no department. A literal
            // "-close" in that position is read the same way, so the department is then null.
            o_Supplier dept = Program.Arg(args, 2, "-close") == "-close" ? null : new o_Supplier(args[2]);
            Preview(args, () => ToPrint.print_生产计划单(goods, dept, plan));
        }

        /// <summary>print_凭证清单打印 "ID1,ID2" [-close]</summary>
        public static void print_凭证清单打印(string[] args)
        {
            Preview(args, () => ToPrint.print_凭证清单打印(Program.Arg(args, 0)));
        }

        /// <summary>
        /// Runs the print; once its preview shows, writes the preview's parameters and rows to
        /// standard output and, with -close, closes it. Prints "no preview" when none opened.
        /// </summary>
        private static void Preview(string[] args, Action print)
        {
            // Ensures the preview is dumped only once, however many ticks fire while it is open.
            bool shown = false;
            // A WinForms timer fires on the UI thread every 100 ms, so its ticks run inside the
            // preview's modal message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Picks the first visible print form among the open forms; until one appears, each
                // tick returns.
                Frm_PrintBase frm = Application.OpenForms.OfType<Frm_PrintBase>().FirstOrDefault(f => f.Visible);
                if (frm == null || shown) return;
                shown = true;
                // Controls.Find searches every nested control. Indexing [0] throws if no control
                // named lst_Parameters exists.
                foreach (object p in ((ListBox)frm.Controls.Find("lst_Parameters", true)[0]).Items) Console.WriteLine(p);
                // The as cast gives null when the grid is bound to anything other than a
                // DataTable, which skips the table dump.
                DataTable rows = ((DataGridView)frm.Controls.Find("grid_Rows", true)[0]).DataSource as DataTable;
                if (rows != null)
                {
                    // Prints a header of column names joined by " | ", then one line per row in
                    // the same order.
                    Console.WriteLine(string.Join(" | ", rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow r in rows.Rows) Console.WriteLine(string.Join(" | ", r.ItemArray));
                }
                // The flag must match the argument exactly, anywhere in the argument list.
                if (args.Contains("-close")) frm.Close();
            };
            timer.Start();
            // Blocks while the preview is open; the timer does its work during this call.
            print();
            // Stops the timer once print returns, so it no longer searches for forms.
            timer.Stop();
            // Reports when no visible print form was found while print ran, for example when the
            // print returns without opening a preview.
            if (!shown) Console.WriteLine("no preview");
        }
    }
}
