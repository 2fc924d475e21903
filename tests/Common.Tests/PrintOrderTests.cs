/*
 * Checks the order, list, label and voucher prints of ToPrint by inserting rows with raw SQL and
 * reading back what each preview shows. Print clears Ui.Messages, starts a 50 ms WinForms timer
 * and runs the print. The first tick that finds a visible Frm_PrintBase copies the grid's
 * DataTable and the first value of each parameter name into a Shown, then closes the form. The
 * timer is stopped in finally, and a null Shown means no preview opened. Id runs an insert ...
 * returning and converts the scalar to int, and Goods builds a goods row with one unit for the
 * prints to look up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>The prints of ToPrint.Orders.cs, .Lists.cs and .LabelsAndVouchers.cs on rows made here.</summary>
    public class PrintOrderTests
    {
        public PrintOrderTests()
        {
            Ui.Messages.Clear();  // connects to the test database
        }

        /// <summary>What a print's preview showed: its parameters (first value of each name) and rows.</summary>
        internal class Shown
        {
            /// <summary>
            /// Keyed by parameter name; when a name repeats, the value listed first is kept.
            /// </summary>
            public Dictionary<string, string> Params = new Dictionary<string, string>();
            public DataTable Rows;
            /// <summary>
            /// Values of one column as text, in row order; Rows must not be null.
            /// </summary>
            public string[] Column(string name) { return Rows.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray(); }
        }

        /// <summary>Runs the print and closes its preview once shown; null when it opened none.</summary>
        internal static Shown Print(Action print)
        {
            Ui.Messages.Clear();
            Shown shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Frm_PrintBase frm = Application.OpenForms.OfType<Frm_PrintBase>().FirstOrDefault(f => f.Visible);
                // The shown != null check keeps a second tick from snapshotting again before the
                // form is gone.
                if (frm == null || shown != null) return;
                shown = new Shown { Rows = Ui.Find<DataGridView>(frm, "grid_Rows").DataSource as DataTable };
                foreach (string p in Ui.Find<ListBox>(frm, "lst_Parameters").Items)
                {
                    // Items read "name: value", and the name ends at the first ": ", so a value
                    // may itself contain ": ".
                    string name = p.Substring(0, p.IndexOf(": "));
                    if (!shown.Params.ContainsKey(name)) shown.Params[name] = p.Substring(name.Length + 2);
                }
                frm.Close();
            };
            timer.Start();
            // Stopped in finally so a print that throws leaves no running timer.
            try { print(); } finally { timer.Stop(); }
            return shown;
        }

        private static int Id(string sql, params object[] values)
        {
            // The tests rely on the scalar being the first returned value. An insert of several
            // rows with returning therefore yields the first row's key, and "returning 1" is used
            // where no key is needed.
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql, values));
        }

        private static int Goods(string name, string barcode, decimal price)
        {
            // Each caller passes its own barcode, so unit rows from different tests and runs never
            // clash.
            int goods = Id("insert into Goods (品名, 规格, 品牌) values (@p0, 'M6', '标牌') returning 商品ID", name);
            Id("insert into GoodsUnit (商品ID, 单位, 条码, 零售价) values (@p0, '盒', @p1, @p2) returning 多单位ID", goods, barcode, price);
            return goods;
        }

        [Fact]
        public void print_采购订单打印_purchase_order_shows_order_supplier_and_its_lines_with_looked_up_names()
        {
            int supplier = Id("insert into Supplier (供应商名称, 联系人) values ('华东五金', '王经理') returning 供应商ID");
            int order = Id("insert into dbo.t_Piao_In_Order (Supplier_ID, PiaoInOrderCode, Order_Date) values (@p0, 'CG-1', '2024-03-05') returning Piao_In_Order_ID", supplier);
            int line = Id("insert into dbo.t_Work_Line (Work_Line_Name) values ('一号线') returning Work_Line_ID");
            Id("insert into dbo.t_Warehouse_Bit (work_line_id, Warehouse_Bit_Name) values (@p0, 'A-01') returning Warehouse_Bit_ID", line);
            // Two process rows share the id 900 + order, and the first order line points at that
            // id; the report shows the first name, 冲压.
            Id("insert into dbo.T_BomMaster_Process_Sure (BomMaster_ProcessID, ProcessName) values (@p0, '冲压'), (@p0, '复核') returning ID", 900 + order);
            int goods = Goods("螺丝", "PO-" + order, 1);
            Id("insert into dbo.t_Piao_In_Order_Line (Piao_In_Order_ID, 商品ID, Quantity, Price, work_line_line_id, Process_ID) values (@p0, @p1, 10, 4.5, @p2, @p3), (@p0, @p1, 2, 1, 0, 0) returning 1", order, goods, line, 900 + order);

            Shown s = Print(() => ToPrint.print_采购订单打印(order));
            Assert.Equal("华东五金", s.Params["SupplierName"]);
            Assert.Equal("王经理", s.Params["SupplierContact"]);
            Assert.Equal("CG-1", s.Params["kehuDanhao"]);
            Assert.Equal("2024年03月05日", s.Params["OrderDate"]);
            // Amount = Quantity × Price: 10 × 4.5 = 45.00 and 2 × 1 = 2.00.
            Assert.Equal(new[] { "45.00", "2.00" }, s.Column("Amount"));
            Assert.Equal(new[] { "A-01", "" }, s.Column("Warehouse_Bit_Name"));
            Assert.Equal(new[] { "一号线", "" }, s.Column("Work_Line_Name"));
            Assert.Equal("冲压", s.Column("Process")[0]);
            // A missing order (-1) opens no preview.
            Assert.Null(Print(() => ToPrint.print_采购订单打印(-1)));
        }

        [Fact]
        public void print_销售订单打印_sales_order_shows_customer_and_lines_in_insert_order_with_the_customer_code()
        {
            int customer = Id("insert into CD_Customer (顾客名称, 顾客条码, 联系人) values ('城西超市', 'KH9', '李店长') returning 顾客ID");
            int list = Id("insert into dbo.t_tmpFormpiaList (CUstomer_ID) values (@p0) returning tmpFormpiaList_ID", customer);
            int order = Id("insert into dbo.t_Piao_Out_Order (Customer_ID, PiaoOutOrderCode) values (@p0, 'XS-1') returning PiaoOutOrderID", customer);
            int goods = Goods("螺母", "SO-" + order, 1);
            // The second row carries the earlier PiaoOutLineInsertTime.
            Id("insert into dbo.t_Piao_Out_Order_Line (PiaoOutOrderID, tmpFormpiaList_ID, 商品ID, Quantity, Price, PiaoOutLineInsertTime) values (@p0, @p1, @p2, 1, 3, '2024-01-02'), (@p0, @p1, @p2, 2, 3, '2024-01-01') returning 1", order, list, goods);

            Shown s = Print(() => ToPrint.print_销售订单打印(order));
            Assert.Equal("城西超市", s.Params["CustomerName"]);
            Assert.Equal("李店长", s.Params["ContactPerson"]);
            Assert.Equal("KH9", s.Params["CustomerCode"]);
            Assert.Equal("销售订单", s.Params["Title"]);
            // Lines follow PiaoOutLineInsertTime, so the second insert (2 × 3 = 6.00) comes before
            // the first (1 × 3 = 3.00).
            Assert.Equal(new[] { "6.00", "3.00" }, s.Column("Amount"));
            // The customer code is repeated on every line.
            Assert.Equal(new[] { "KH9", "KH9" }, s.Column("客户编号"));
        }

        [Fact]
        public void print_调库单_transfer_reads_the_approved_or_the_draft_copy_in_line_order()
        {
            int to = Id("insert into Piao_To (PiaoToCode, UserNameTo, TotalNumber) values ('DB-1', '孙八', 12.5) returning PiaoTo_ID");
            // Detail rows are inserted out of 计价位次 order; the print lists position 1 (10) before
            // position 2 (2.5).
            Id("insert into Piao_To_Detail (PiaoTo_ID, 计价位次, 计价量_调入) values (@p0, 2, 2.5), (@p0, 1, 10) returning 1", to);
            int draft = Id("insert into Piao_To_Edit (PiaoToCode, UserNameTo, TotalNumber) values ('DB-2', '周九', 3) returning PiaoTo_ID");
            Id("insert into Piao_To_Edit_Detail (PiaoTo_ID, 计价位次, 计价量) values (@p0, 1, 3) returning 1", draft);

            // true reads Piao_To and its details; false, below, reads the Piao_To_Edit copy.
            Shown s = Print(() => ToPrint.print_调库单(to, true, printType.prType_预览_打印));
            Assert.Equal("DB-1", s.Params["kehuDanhao"]);
            // The total prints with two decimals, quantities with four.
            Assert.Equal("12.50", s.Params["TotalNumber"]);
            Assert.Equal(new[] { "10.0000", "2.5000" }, s.Column("Quantity"));

            s = Print(() => ToPrint.print_调库单(draft, false, printType.prType_预览_打印));
            // Maker shows the draft's UserNameTo.
            Assert.Equal("周九", s.Params["Maker"]);
            Assert.Equal(new[] { "3.0000" }, s.Column("Quantity"));
        }

        [Fact]
        public void print_盘点单_only_counts_with_tickets_print_a_stock_take_sheet()
        {
            Assert.NotNull(Print(() => ToPrint.print_盘点单(1, 1, "有票盘点")));
            Assert.NotNull(Print(() => ToPrint.print_盘点单(1, 1, "小票盘点")));
            // A count without tickets opens no preview.
            Assert.Null(Print(() => ToPrint.print_盘点单(1, 1, "无票盘点")));
        }

        [Fact]
        public void print_销售清单打印_sales_list_lists_the_lines_of_the_bills_named_and_their_total()
        {
            int customer = Id("insert into CD_Customer (顾客名称) values ('往来甲') returning 顾客ID");
            int lib = Id("insert into Lib (仓库名称) values ('总仓') returning 仓库ID");
            int empl = Id("insert into Employee (姓名) values ('吴十') returning 员工ID");
            int goods = Goods("螺丝", "SL-" + customer, 1);
            int[] bills = new int[3];
            // Two bills go into ship and one into shipRetsale, so the list must read both tables.
            string[] tables = { "ship", "ship", "shipRetsale" };
            for (int i = 0; i < 3; i++)
            {
                bills[i] = Id("insert into " + tables[i] + " (ship_编码, unit_ID, wareLoc_ID, empl_ID, ship_类型) values (@p0, @p1, @p2, @p3, @p4) returning ship_ID",
                    "SL-" + customer + "-" + i, customer, lib, empl, tables[i]);
                // Each bill gets one line of 2.5 + i units at sale price 0.5, tied to the goods'
                // single unit.
                Id("insert into info_ShipBill (ship_ID, ship_编码, goods_ID, goodsUnit_ID, sd_成本价, sd_销售价, sd_数量) values (@p0, @p1, @p2, (select 多单位ID from GoodsUnit where 商品ID = @p2), 0.4, 0.5, @p3) returning sd_ID",
                    bills[i], "SL-" + customer + "-" + i, goods, 2.5m + i);
            }

            // Only bills 0 and 2 are named, one from each table.
            Shown s = Print(() => ToPrint.print_销售清单打印("," + bills[0] + "," + bills[2] + ","));
            Assert.Equal(new[] { "SL-" + customer + "-0", "SL-" + customer + "-2" }, s.Column("ship_编码"));
            Assert.Equal(new[] { "往来甲", "往来甲" }, s.Column("往来单位名称"));
            // 销售小计 = quantity × 0.5: 2.5 × 0.5 = 1.25 and 4.5 × 0.5 = 2.25.
            Assert.Equal(new[] { "1.25", "2.25" }, s.Column("销售小计"));
            // 出货总计 sums the quantities of the named bills: 2.5 + 4.5 = 7.
            Assert.Equal("7", s.Params["出货总计"]);
            // Empty input and a bare % both open no preview.
            Assert.Null(Print(() => ToPrint.print_销售清单打印("")));
            Assert.Null(Print(() => ToPrint.print_销售清单打印("%")));
        }

        [Fact]
        public void print_价签_price_labels_print_one_per_selected_unit_times_its_quantity()
        {
            int goods = Goods("价签品", "LB-" + Guid.NewGuid().ToString("N").Substring(0, 8), 45);
            o_GoodsUnit unit = biz_GoodsUnit.Query_oByCond("商品ID = @p0", goods);
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            // The columns carry the names print_价签 reads from the grid.
            foreach (string c in new[] { "规格代号", "规格名称", "零售价", "原价", "规格转换", "销售数量" }) dgv.Columns.Add(c, c);
            dgv.Rows.Add(unit.条码, "盒", 45, 40, 1, 3);
            // Two rows of the same unit with quantities 3 and 5; only the selected one is printed.
            dgv.Rows.Add(unit.条码, "盒", 45, 40, 1, 5);
            Shown s = null;
            Ui.Host(dgv, () =>
            {
                // With no row selected, the print only shows its message.
                dgv.ClearSelection();
                ToPrint.print_价签(dgv, false);
                Assert.StartsWith("未选择任何商品.", Ui.Messages.Single());
                dgv.Rows[0].Selected = true;
                s = Print(() => ToPrint.print_价签(dgv, false));
            });
            Assert.Equal(new[] { "价签品", "价签品", "价签品" }, s.Column("品名"));
            // Row 0's quantity 3 yields three labels, each also showing 3 in 数量.
            Assert.Equal(new[] { "3", "3", "3" }, s.Column("数量"));
            Assert.Equal(unit.条码, s.Column("条码")[0]);

            // The dictionary overload prints the unit once with the quantity given, 4, and carries
            // the goods id.
            s = Print(() => ToPrint.print_价签(new Dictionary<o_GoodsUnit, decimal> { { unit, 4 } }, false));
            Assert.Equal(new[] { "4" }, s.Column("数量"));
            Assert.Equal(new[] { goods.ToString() }, s.Column("商品ID"));
        }

        [Fact]
        public void print_收入支出打印_income_expense_slip_titles_by_kind_and_writes_the_amount_in_words()
        {
            string id = "FR-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two records: the id itself as an expense, and id + 'b' as income.
            Id("insert into Finance_Record (费用记录ID, 录单人, 录单日期, 金额, 类型) values (@p0, '郑一', '2024-07-01', 1005.5, '支出'), (@p0 || 'b', '郑一', '2024-07-01', 100, '收入') returning 1", id);

            Shown s = Print(() => ToPrint.print_收入支出打印(id));
            Assert.Equal("付 款 单", s.Params["单据标题"]);
            // 1005.5 in lowercase numerals: one 零 for the empty hundreds and tens, then 五角.
            Assert.Equal("一千零五元五角整", s.Params["事项"]);
            Assert.Equal("1005.50元", s.Params["金额"]);
            // An income record takes the 收 入 单 title.
            Assert.Equal("收 入 单", Print(() => ToPrint.print_收入支出打印(id + "b")).Params["单据标题"]);
            // An id carrying a quote and an or-clause opens no preview.
            Assert.Null(Print(() => ToPrint.print_收入支出打印(id + "' or '1'='1")));
        }

        [Fact]
        public void print_生产计划单_production_plan_shows_the_plan_and_the_materials_it_needs()
        {
            int product = Goods("成品", "PP-" + Guid.NewGuid().ToString("N").Substring(0, 8), 1);
            string plan = "JH" + product;
            Id("insert into ProducePlan (产品计划ID, 成品颜色, 生产数) values (@p0, '银色', 20) returning 1", plan);
            Id("insert into ProducePlan_Material (产品计划ID, 商品ID, 单位用量) values (@p0, @p1, 4) returning ID", plan, product);
            // The current account is what prints as 录单人.
            Uses.Account = "录单员";

            // No factory is passed, so 生产工厂 prints empty.
            Shown s = Print(() => ToPrint.print_生产计划单(Mapper.First<o_Goods>("商品ID = @p0", product), null, Mapper.First<o_ProducePlan>("产品计划ID = @p0", plan)));
            Assert.Equal("成品", s.Params["成品名称"]);
            Assert.Equal("", s.Params["生产工厂"]);
            Assert.Equal("录单员", s.Params["录单人"]);
            // The plan is made without a plan date, and that parameter is left out.
            Assert.False(s.Params.ContainsKey("计划日期"));
            // 需求数量 = 单位用量 × 生产数 = 4 × 20 = 80.
            Assert.Equal(new[] { "80.0000" }, s.Column("需求数量"));
        }

        [Fact]
        public void print_凭证清单打印_voucher_list_prints_the_lines_named_with_amounts_in_words()
        {
            // The first row takes the next free 记录单号 and is the one whose number returns. The
            // second row, numbered 0, is not asked for and does not print.
            int first = Id("insert into Cash_InOut (记录单号, 金额, 备注) values ((select coalesce(max(记录单号), 0) + 1 from Cash_InOut), 100000001, '购货(未打)'), (0, 0.05, '另一笔款') returning 记录单号");
            Shown s = Print(() => ToPrint.print_凭证清单打印(first.ToString()));
            // 100000001 in words: a single 零 covers the whole gap between 亿 and 壹元.
            Assert.Equal(new[] { "壹亿零壹元整" }, s.Column("金额大写"));
            // The (未打) mark in the remark prints as (续打).
            Assert.Equal(new[] { "购货(续打)" }, s.Column("备注"));
            int shortRemark = Id("insert into Cash_InOut (记录单号, 金额, 备注) values ((select max(记录单号) + 1 from Cash_InOut), 5, '运费') returning 记录单号");
            // A remark without the mark gets (续打) appended.
            Assert.Equal(new[] { "运费(续打)" }, Print(() => ToPrint.print_凭证清单打印(shortRemark.ToString())).Column("备注"));
            // Empty input opens no preview.
            Assert.Null(Print(() => ToPrint.print_凭证清单打印("")));
        }
    }
}
