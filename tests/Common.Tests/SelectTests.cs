/*
 * Integration tests for the goods-selection dialog FrmD_SelectGoodsX and the batch-line dialog
 * FrmD_批量添加商品, run against the configured database. The constructor clears and reseeds two
 * warehouses, two categories, goods 可乐 and 薯片 with three units, and two stock lines, and xUnit
 * builds a fresh instance for each test. Tests build a dialog with Select or Add, show it modally
 * through Ui.Run, act inside the callback once it is shown, then check the line grid, the chosen
 * objects or the message box texts that Ui collects. OnDialog answers a nested dialog that a click
 * opens, and a test that writes a server setting puts it back in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>FrmD_SelectGoodsX and FrmD_批量添加商品 over goods 可乐 (瓶 6901, 箱 6902) and 薯片 (袋 6903).</summary>
    public class SelectTests
    {
        /// <summary>
        /// Ids returned by the seed inserts; 可乐库存 is the stock row of 可乐 in 仓库1 (100 units at cost
        /// 2, batch B1) that db_NowLib.Get loads for the batch-dialog tests.
        /// </summary>
        private readonly int 仓库1, 仓库2, 可乐, 薯片, 可乐库存;

        public SelectTests()
        {
            // Touching Ui runs its static constructor, so the connection exists before the first
            // delete.
            Assert.NotNull(Ui.Messages);
            // Rows that carry goods or warehouse ids are deleted before the goods, categories and
            // warehouses themselves.
            IDbRun("delete from 库存; delete from GoodsUnit; delete from Goods; delete from GoodsType; delete from Lib");
            仓库1 = Id("insert into Lib (仓库名称) values ('总仓') returning 仓库ID");
            仓库2 = Id("insert into Lib (仓库名称) values ('分仓') returning 仓库ID");
            // The category numbers 01 and 02 are the 商品分类ID values given to 可乐 and 薯片, so choosing
            // 饮料 in the tree leaves only 可乐.
            IDbRun("insert into GoodsType (上级ID, 名称, 分类编号) values (0, '饮料', '01'), (0, '零食', '02')");
            可乐 = Id("insert into Goods (品名, 商家编码, 商品分类ID) values ('可乐', 'KL01', '01') returning 商品ID");
            薯片 = Id("insert into Goods (品名, 商家编码, 商品分类ID) values ('薯片', 'SP01', '02') returning 商品ID");
            // @p0 is 可乐, with base unit 瓶 (factor 1, barcode 6901, retail 3, purchase 2) and 箱 (12
            // 瓶, 6902, 33, 22); @p1 is 薯片 with 袋. These prices give the expected amounts, for
            // example 2 瓶 sold at 3 make 6 and 3 瓶 bought at 2 make 6.
            base_db.dbFunction.ExecuteSQL("insert into GoodsUnit (商品ID, 单位, 换算系数, 是否基本单位, 条码, 零售价, 进货价) values"
                + " (@p0, '瓶', 1, 1, '6901', 3, 2), (@p0, '箱', 12, 0, '6902', 33, 22), (@p1, '袋', 1, 1, '6903', 5, 3.5)", 可乐, 薯片);
            // Only 可乐's stock id is kept; 仓库2 gets no stock at all, which the batch sale test
            // relies on.
            可乐库存 = Id("insert into 库存 (id_商品, id_仓库Lib, 数量, 进价, 批号) values (" + 可乐 + ", " + 仓库1 + ", 100, 2, 'B1') returning id");
            IDbRun("insert into 库存 (id_商品, id_仓库Lib, 数量, 进价) values (" + 薯片 + ", " + 仓库1 + ", 30, 3.5)");
        }

        private static void IDbRun(string sql) { base_db.dbFunction.ExecuteSQL(sql); }
        /// <summary>
        /// The insert ends in RETURNING, so the scalar is the new row's key.
        /// </summary>
        private static int Id(string sql) { return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql)); }

        private FrmD_SelectGoodsX Select(string kind, int warehouse)
        {
            return new FrmD_SelectGoodsX { _rule = new Rule_选择商品(kind, warehouse, 0) };
        }

        /// <summary>Searches by code (the dialog starts in the category tree) for the text.</summary>
        private static void Search(Form frm, string code)
        {
            Ui.Find<RadioButton>(frm, "rb_按编码").Checked = true;
            Ui.Find<TextBoxX>(frm, "txt_编码").Text = code;
        }

        private static DataGridView Goods(Form frm) { return Ui.Find<DataGridView>(frm, "dgv_Goods"); }

        private static string[] Names(Form frm)
        {
            // Rows are read in grid order from the 商品列 cell, so the expected arrays list goods in
            // the order the dialog shows them.
            return Goods(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["商品列"].Value.ToString()).ToArray();
        }

        [Fact]
        public void FrmD_SelectGoodsX_finds_goods_by_code_and_returns_them()
        {
            // The stock-line condition glues the store ID onto the goods ID where its text was
            // elided, so no stock line shows, and a goods item that counts stock can't be taken.
            FrmD_SelectGoodsX frm = Select("销售出库", 仓库1);
            // 6902 is the 箱 barcode, so goods are found through any of their units' barcodes, not
            // only the base one.
            Ui.Run(frm, () =>
            {
                Search(frm, "6902");
                Assert.Equal(new[] { "可乐" }, Names(frm));
                Assert.Equal(0, Ui.Find<DataGridView>(frm, "dgv_NowLib").Rows.Count);
                Ui.Click(frm, "btn_Ok");
                // OK without a stock line leaves the dialog open; Ui.Run clears Messages at its
                // start, so the check after it sees only this run's box.
                Assert.True(frm.Visible);
            });
            Assert.Equal(new[] { "1请确认当前商品选择正确" }, Ui.Messages);

            // With 不计算库存 set, OK returns the goods without any stock line, and _oNowLib stays
            // null.
            IDbRun("update Goods set 不计算库存 = 1 where 商品ID = " + 可乐);
            // The caller's code (_IniCode) opens the dialog searching for it.
            FrmD_SelectGoodsX service = Select("销售出库", 仓库1);
            service._IniCode = "6902";
            // The act only clicks OK, so the returned DialogResult is the one that click set.
            Assert.Equal(DialogResult.OK, Ui.Run(service, () => Ui.Click(service, "btn_Ok")));
            Assert.Equal(可乐, service._oGoods.商品ID);
            Assert.Null(service._oNowLib);
        }

        [Fact]
        public void FrmD_SelectGoodsX_finds_goods_by_name_and_through_the_category_tree()
        {
            FrmD_SelectGoodsX frm = Select("销售出库", 仓库1);
            Ui.Run(frm, () =>
            {
                Ui.Find<RadioButton>(frm, "rb_按编码").Checked = true;
                // The same radio button is relabelled 名称查询 before the text is typed, and 薯 then
                // matches part of a name instead of a code.
                Ui.Find<RadioButton>(frm, "rb_按编码").Text = "名称查询";
                Ui.Find<TextBoxX>(frm, "txt_编码").Text = "薯";
                Assert.Equal(new[] { "薯片" }, Names(frm));

                Ui.Find<RadioButton>(frm, "rb_按分类树").Checked = true;
                GoodsTree tree = Ui.Find<GoodsTree>(frm, "Tree_Goods");
                // Switching to the tree lists every goods item; Nodes[0] is the root whose
                // children are the categories.
                Assert.Equal(new[] { "可乐", "薯片" }, Names(frm));
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "饮料");
                Assert.Equal(new[] { "可乐" }, Names(frm));

                // Names are found in any case, as SQL Server's collation finds them.
                IDbRun("update Goods set 品名 = 'Chips' where 商品ID = " + 薯片);
                // The button still carries the 名称查询 label, so hip is searched as part of a name
                // and matches Chips.
                Ui.Find<RadioButton>(frm, "rb_按编码").Checked = true;
                Ui.Find<TextBoxX>(frm, "txt_编码").Text = "hip";
                Assert.Equal(new[] { "Chips" }, Names(frm));
            });
        }

        [Fact]
        public void FrmD_SelectGoodsX_settings_switch_the_search_to_the_category_tree()
        {
            FrmD_SelectGoodsX frm = Select("销售出库", 仓库1);
            Ui.Run(frm, () =>
            {
                Search(frm, "6901");
                // The handler is armed before the click because btn_设置 opens FrmD_设置查询方式 modally
                // and PerformClick does not return until it closes; the timer ticks inside that
                // nested loop.
                OnDialog<FrmD_设置查询方式>(set => { Ui.Find<RadioButton>(set, "rb_按商品树").Checked = true; Ui.Click(set, "btn_Ok"); });
                Ui.Click(frm, "btn_设置");
                Assert.True(Ui.Find<RadioButton>(frm, "rb_按分类树").Checked);
                Assert.False(Ui.Find<RadioButton>(frm, "rb_按编码").Checked);
            });
        }

        [Fact]
        public void FrmD_SelectGoodsX_unknown_code_shows_its_message_and_stays_open()
        {
            FrmD_SelectGoodsX frm = Select("销售出库", 仓库1);
            Ui.Run(frm, () =>
            {
                Search(frm, "NOPE");
                Ui.Click(frm, "btn_Ok");
                Assert.True(frm.Visible);
            });
            Assert.Equal(new[] { "商品条码不存在" }, Ui.Messages);
            // An unknown code leaves _oGoods unset as well as keeping the dialog open.
            Assert.Null(frm._oGoods);
        }

        [Fact]
        public void FrmD_SelectGoodsX_needs_a_rule_and_the_warehouse_its_document_takes_from()
        {
            // Ui.Run throws unless Shown fires, so both dialogs must still be shown once while
            // they report that they can't proceed.
            Ui.Run(new FrmD_SelectGoodsX(), () => { });
            Assert.Equal(new[] { "未指定单据规则，无法选择商品！" }, Ui.Messages);
            Ui.Run(Select("销售出库", 0), () => { });
            // Warehouse 0 for 销售出库 yields the same message InitRule gives, prefixed by the
            // dialog's own text.
            Assert.Equal(new[] { "不能选择商品：请设置当前仓库编号" }, Ui.Messages);
        }

        /// <summary>A sales document's line grid, with the further columns.</summary>
        private static DataGridView SaleGrid(params string[] more)
        {
            // The * on 数量单位 makes it a list column; further columns, such as the tax columns, are
            // appended after 库位名称.
            return Grid(new[] { "序号", "商品编码", "商品名称", "规格", "所属供应商", "中间码", "*数量单位", "计量单位", "单位换算", "单位体积",
                "单位重量", "数量", "价格", "单价", "金额", "促销方式", "序号行号", "区域编码", "库位数量", "库位条码", "库存单位", "库位换算", "库位编码",
                "库位类型", "库位名称" }.Concat(more).ToArray());
        }

        [Fact]
        public void FrmD_SelectGoodsX_purchase_hides_the_stock_cost_from_a_user_without_the_right()
        {
            // The setting is inserted without a prior delete and removed before the assert, so a
            // failing assert still leaves the table as it was.
            IDbRun("insert into SysSetting (名称, 值) values ('权限_查看成本', '0')");
            Frame.global_Set.LoadAll_ServerSetting();
            DataGridView grid = Grid("数量");
            FrmD_SelectGoodsX frm = Select("采购入库", 仓库1);
            frm.set_批量添加(ref grid, "采购入库", 13);
            // shown starts true, so if the callback never ran the assert fails instead of passing.
            bool shown = true;
            Ui.Run(frm, () => shown = Ui.Find<DataGridView>(frm, "dgv_NowLib").Columns["成本价"].Visible);
            IDbRun("delete from SysSetting where 名称 = '权限_查看成本'");
            Frame.global_Set.LoadAll_ServerSetting();
            Assert.False(shown);
        }

        [Fact]
        public void FrmD_批量添加商品_adds_a_sale_line_with_quantity_price_and_amount()
        {
            DataGridView grid = SaleGrid();
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.销售出库, db_NowLib.Get(可乐库存.ToString()));
            Ui.Run(frm, () => { Ui.Find<TextBoxX>(frm, "txt_数量_出库").Text = "2"; Ui.Click(frm, "btn_Ok"); });
            DataGridViewRow row = grid.Rows[0];
            Assert.Equal("可乐", row.Cells["商品名称"].Value);
            Assert.Equal("瓶", row.Cells["数量单位"].Value);
            // 2 瓶 at the retail price 3 give 金额 6; the cells hold decimals, hence 2m, 3m and 6m.
            Assert.Equal(2m, row.Cells["数量"].Value);
            Assert.Equal(3m, row.Cells["价格"].Value);
            Assert.Equal(6m, row.Cells["金额"].Value);
            // 库位名称 is the warehouse name of the stock line passed in, 总仓.
            Assert.Equal("总仓", row.Cells["库位名称"].Value);
        }

        [Fact]
        public void FrmD_SelectGoodsX_batch_mode_opens_FrmD_批量添加商品_which_adds_a_purchase_line()
        {
            DataGridView grid = Grid("商品ID", "商品名称", "规格", "*单位", "数量", "进价", "金额");
            // Without a stock line (its condition rests on elided text) only a document that allows
            // negative stock reaches the batch dialog.
            FrmD_SelectGoodsX frm = Select("采购入库", 仓库1);
            // The flag is set on the rule after Select builds it and before the dialog is shown.
            frm._rule.is_允许负库存 = true;
            frm.set_批量添加(ref grid, "采购入库", 13);
            Ui.Run(frm, () =>
            {
                Ui.Find<CheckBox>(frm, "chk_批量添加商品").Checked = true;
                Search(frm, "6901");
                // The batch dialog is armed before OK, which opens it modally; quantity 3 is typed
                // there and the main dialog stays open for further goods.
                OnDialog<FrmD_批量添加商品>(add => { Ui.Find<TextBoxX>(add, "txt_数量_入库").Text = "3"; Ui.Click(add, "btn_Ok"); });
                Ui.Click(frm, "btn_Ok");
                Assert.True(frm.Visible);
            });
            // Two rows are the added line plus the grid's empty new-row placeholder, which is also
            // why a refused line leaves a count of 1.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(可乐, grid.Rows[0].Cells["商品ID"].Value);
            Assert.Equal(3m, grid.Rows[0].Cells["数量"].Value);
        }

        [Fact]
        public void FrmD_SelectGoodsX_batch_mode_needs_a_stock_line_for_a_sale()
        {
            DataGridView grid = Grid("数量");
            // 仓库2 has no stock of 薯片, so batch mode for a sale stops before the batch dialog
            // opens.
            FrmD_SelectGoodsX frm = Select("销售出库", 仓库2);
            frm.set_批量添加(ref grid, "销售出库", 13);
            Ui.Run(frm, () =>
            {
                Ui.Find<CheckBox>(frm, "chk_批量添加商品").Checked = true;
                Search(frm, "6903");
                Ui.Click(frm, "btn_Ok");
            });
            Assert.Equal(new[] { "请先选择库存！" }, Ui.Messages);
        }

        [Fact]
        public void FrmD_批量添加商品_adds_a_purchase_line_with_the_purchase_price_and_amount()
        {
            DataGridView grid = Grid("商品ID", "商品名称", "规格", "*单位", "数量", "进价", "金额");
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.采购入库, null);
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                // With no stock line the purchase price box starts at the base unit's 进货价, 2, and
                // 3 at 2 make 金额 6.
                Assert.Equal("2.00", Ui.Find<TextBoxX>(frm, "txt_进价_入库").Text);
                Ui.Find<TextBoxX>(frm, "txt_数量_入库").Text = "3";
                Ui.Click(frm, "btn_Ok");
            }));
            DataGridViewRow row = grid.Rows[0];
            Assert.Equal(可乐, row.Cells["商品ID"].Value);
            Assert.Equal("瓶", row.Cells["单位"].Value);
            Assert.Equal(3m, row.Cells["数量"].Value);
            Assert.Equal(6m, row.Cells["金额"].Value);
        }

        [Fact]
        public void FrmD_批量添加商品_adds_a_transfer_line_priced_at_the_stock_cost()
        {
            DataGridView grid = Grid("编号", "名称", "规格", "颜色", "*单位", "单件数量", "数量", "单价", "金额", "库房");
            DataGridViewComboBoxColumn unit = (DataGridViewComboBoxColumn)grid.Columns["单位"];
            unit.DisplayMember = unit.ValueMember = "名";
            // The transfer grid's unit list column gets every GoodsUnit as an item, shown and
            // matched by 名; without items the dialog refuses the line, as the unit-list test
            // checks.
            unit.Items.AddRange(Mapper.Select<o_GoodsUnit>("").Cast<object>().ToArray());
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.调库, db_NowLib.Get(可乐库存.ToString()));
            Ui.Run(frm, () => { Ui.Find<TextBoxX>(frm, "txt_数量_调库").Text = "4"; Ui.Click(frm, "btn_Ok"); });
            DataGridViewRow row = grid.Rows[0];
            Assert.Equal("可乐", row.Cells["名称"].Value);
            Assert.Equal(4m, row.Cells["数量"].Value);
            // The transfer line is priced at the stock line's cost 2, not the retail price: 4 × 2
            // = 8.
            Assert.Equal(8m, row.Cells["金额"].Value);
            Assert.Equal("总仓", row.Cells["库房"].Value);
        }

        [Fact]
        public void FrmD_批量添加商品_refuses_an_empty_quantity()
        {
            DataGridView grid = Grid("数量");
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.销售出库, db_NowLib.Get(可乐库存.ToString()));
            Ui.Run(frm, () =>
            {
                Ui.Find<TextBoxX>(frm, "txt_数量_出库").Text = "";
                Ui.Click(frm, "btn_Ok");
                Assert.True(frm.Visible);
            });
            // The message lists each failed check on its own line after the heading, and the grid
            // keeps only its placeholder row.
            Assert.Equal(new[] { "请检查以下内容:\r\n数量不能为空\r\n" }, Ui.Messages);
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void FrmD_批量添加商品_transfer_and_purchase_order_lines_need_the_base_unit_in_the_unit_list()
        {
            // The same grid without items in its 单位 list is tried for both kinds, and each refuses
            // OK with the same message.
            foreach (FrmD_批量添加商品.en_操作类型 kind in new[] { FrmD_批量添加商品.en_操作类型.调库, FrmD_批量添加商品.en_操作类型.采购订单 })
            {
                DataGridView grid = Grid("编号", "名称", "规格", "颜色", "*单位", "单件数量", "单价", "数量", "金额");
                FrmD_批量添加商品 frm = Add(grid, kind, db_NowLib.Get(可乐库存.ToString()));
                Ui.Run(frm, () => Ui.Click(frm, "btn_Ok"));
                Assert.Equal(new[] { "商品单位不存在，请检查商品资料！" }, Ui.Messages);
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void FrmD_批量添加商品_a_delivery_notice_line_opens_in_the_quantity_box()
        {
            // Only constructed: closing it plays the alert sounds, which Mono without a sound
            // device never finishes.
            o_发货通知单_Detail line = new o_发货通知单_Detail { _oNowLib = db_NowLib.Get(可乐库存.ToString()), _oGoodsUnit = (o_GoodsUnit)bll_商品.Get_商品单位(可乐.ToString()) };
            FrmD_批量添加商品 frm = null;
            // The dialog is built inside Host so its construction runs while a form is shown and
            // after Run has cleared Messages; it is never shown itself and is disposed directly.
            Ui.Host(new Label(), () => frm = new FrmD_批量添加商品(line, 0));
            Assert.Empty(Ui.Messages);
            Assert.Same(Ui.Find<TextBoxX>(frm, "txt_数量_出库"), frm.ActiveControl);
            frm.Dispose();
        }

        [Fact]
        public void FrmD_批量添加商品_adds_a_sale_line_without_a_stock_line()
        {
            // A service item (no stock at all) where negative stock is not allowed, then a goods
            // item that counts stock where it is.
            IDbRun("delete from 库存; update Goods set 不计算库存 = 1 where 商品ID = " + 可乐);
            foreach (string allow in new[] { "0", "1" })
            {
                // Each pass writes the setting and the finally block returns it to "0"; after the
                // first pass 可乐 counts stock again for the second.
                global_Set.SaveServerSetting("Allow产生负库存", allow);
                try
                {
                    DataGridView grid = SaleGrid();
                    FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.销售出库, null);
                    Ui.Run(frm, () => { Ui.Find<TextBoxX>(frm, "txt_数量_出库").Text = "2"; Ui.Click(frm, "btn_Ok"); });
                    Assert.Equal(6m, grid.Rows[0].Cells["金额"].Value);
                    // With no stock line 库位数量 is the integer 0, not a decimal.
                    Assert.Equal(0, grid.Rows[0].Cells["库位数量"].Value);
                }
                finally
                {
                    global_Set.SaveServerSetting("Allow产生负库存", "0");
                }
                IDbRun("update Goods set 不计算库存 = 0");
            }
        }

        [Fact]
        public void FrmD_批量添加商品_a_taxed_sale_line_keeps_its_amount_as_the_untaxed_amount()
        {
            global_Set.SaveServerSetting("计税", "1");
            try
            {
                DataGridView grid = SaleGrid("税率", "税额", "未税金额", "含税单价");
                FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.销售出库, db_NowLib.Get(可乐库存.ToString()));
                Ui.Run(frm, () => { Ui.Find<TextBoxX>(frm, "txt_数量_出库").Text = "2"; Ui.Click(frm, "btn_Ok"); });
                DataGridViewRow row = grid.Rows[0];
                // 6 untaxed plus 0.78 tax is 13% on 6, and 3.39 is the unit price 3 × 1.13, while
                // 未税金额 keeps the amount 6.
                Assert.Equal(0.78m, row.Cells["税额"].Value);
                Assert.Equal(6m, row.Cells["未税金额"].Value);
                Assert.Equal(3.39m, row.Cells["含税单价"].Value);
            }
            finally
            {
                global_Set.SaveServerSetting("计税", "0");
            }
        }

        [Fact]
        public void FrmD_批量添加商品_a_loss_line_keeps_its_negative_quantity()
        {
            DataGridView grid = Grid("商品ID", "商品名称", "规格", "*单位", "数量", "进价", "金额");
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.报损, db_NowLib.Get(可乐库存.ToString()));
            Ui.Run(frm, () => { Ui.Find<TextBoxX>(frm, "txt_数量_入库").Text = "5"; Ui.Click(frm, "btn_Ok"); });
            // A loss line takes its quantity from the 入库 box and stores it negated: 5 becomes -5
            // and 金额 -5 × 2 = -10.
            Assert.Equal(-5m, grid.Rows[0].Cells["数量"].Value);
            Assert.Equal(-10m, grid.Rows[0].Cells["金额"].Value);
        }

        [Fact]
        public void FrmD_批量添加商品_an_other_stock_in_line_needs_its_purchase_price()
        {
            DataGridView grid = Grid("商品ID", "商品名称", "规格", "*单位", "数量", "进价", "金额");
            // No stock line is given, and the test expects OK to stop on an empty 进价 box, leaving
            // only the placeholder row.
            FrmD_批量添加商品 frm = Add(grid, FrmD_批量添加商品.en_操作类型.其他出入库_入库, null);
            Ui.Run(frm, () =>
            {
                Ui.Click(frm, "btn_Ok");
                Assert.True(frm.Visible);
            });
            Assert.Equal(new[] { "请检查以下内容:\r\n进价不能为空\r\n" }, Ui.Messages);
            Assert.Equal(1, grid.Rows.Count);
        }

        private FrmD_批量添加商品 Add(DataGridView grid, FrmD_批量添加商品.en_操作类型 kind, o_NowLib line)
        {
            FrmD_批量添加商品 frm = new FrmD_批量添加商品();
            // Set_Dgv is called first, then the kind, goods, base unit and stock line that the
            // dialog uses when it is shown.
            frm.Set_Dgv(ref grid, 13);
            frm._strType = kind;
            frm._oGoods = (o_Goods)bll_商品.Get_商品(可乐.ToString());
            frm._oGoodsUnit = (o_GoodsUnit)bll_商品.Get_商品单位(可乐.ToString());
            frm._oNowLib = line;
            return frm;
        }

        /// <summary>A document's line grid; a name starting with * is a list column.</summary>
        private static DataGridView Grid(params string[] names)
        {
            DataGridView grid = new DataGridView();
            foreach (string name in names)
            {
                // The * prefix chooses a combo column and is stripped from the name, so cells are
                // looked up without it.
                DataGridViewColumn c = name.StartsWith("*") ? (DataGridViewColumn)new DataGridViewComboBoxColumn() : new DataGridViewTextBoxColumn();
                c.Name = name.TrimStart('*');
                grid.Columns.Add(c);
            }
            return grid;
        }

        /// <summary>Runs act on the dialog of type T once it is open.</summary>
        private static void OnDialog<T>(System.Action<Form> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, here
            // the nested loop of the modal dialog, polling every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form add = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (add == null) return;
                // The timer stops before act runs, so act runs at most once, and the dialog is
                // closed if act left it open so the click that opened it can return.
                timer.Stop();
                act(add);
                if (add.Visible) add.Close();
            };
            timer.Start();
        }
    }
}
