/*
 * Exercises the goods dialogs: FrmD_InputGoods with its unit grid (add, edit, copy and the save
 * rules), the codes FrmD_GoodType gives, the prices FrmD_SetType returns, and FrmD_商品图片. The
 * constructor sets the answer to questions to OK, then adds the two price permissions and a
 * unit-list entry only where they are missing, so running the tests again adds nothing. NewGoods
 * and Row open an add dialog and reach a row of dgv_GoodsUnit, and SaveMessage runs one add with a
 * given change and returns the last message shown.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class GoodsTests
    {
        public GoodsTests()
        {
            // Questions the forms ask during these tests are answered OK.
            Ui.Answer = DialogResult.OK;
            // The insert-select with "where not exists" adds the permission only once, however
            // many tests run.
            base_db.dbFunction.ExecuteSQL("insert into OperatorRight (模块, 权限) select '价格管理', '零售价' where not exists (select 1 from OperatorRight where 权限 = '零售价')");
            base_db.dbFunction.ExecuteSQL("insert into OperatorRight (模块, 权限) select '价格管理', '批发价' where not exists (select 1 from OperatorRight where 权限 = '批发价')");
            base_db.dbFunction.ExecuteSQL("insert into doc_small_items (类别, 名称) select '单位', '个' where not exists (select 1 from doc_small_items where 类别 = '单位')");
        }

        private static DataGridViewRow Row(Form frm, int i)
        {
            // Rows 0, 1 and 2 are the base unit and two further unit rows that the add tests fill
            // in.
            return Ui.Find<DataGridView>(frm, "dgv_GoodsUnit").Rows[i];
        }

        private static FrmD_InputGoods NewGoods(string name)
        {
            return new FrmD_InputGoods { _strOperatorType = "新增", _oGoods = new o_Goods { 品名 = name } };
        }

        [Fact]
        public void FrmD_InputGoods_goods_with_three_units_and_a_picture_is_saved_and_edited_again()
        {
            FrmD_InputGoods frm = NewGoods("");
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                Ui.Find<TextBox>(frm, "txt_品名").Text = "可口可乐";
                // The base unit is picked from the unit list (小资料 of 类别 单位).
                Row(frm, 0).Cells["单位"].Value = ((DataGridViewComboBoxColumn)Ui.Find<DataGridView>(frm, "dgv_GoodsUnit").Columns["单位"]).Items[0];
                Row(frm, 0).Cells["Column_零售价"].Value = "2.5";
                Row(frm, 0).Cells["会员价"].Value = "2.4";
                // The second and third rows are turned on by their status cell, with conversion
                // factors 12 and 48 against the base unit.
                Row(frm, 1).Cells["Column_状态"].Value = 1;
                Row(frm, 1).Cells["单位"].Value = "盒";
                Row(frm, 1).Cells["Column_换算倍数"].Value = "12";
                Row(frm, 1).Cells["Column_零售价"].Value = "30";
                Row(frm, 2).Cells["Column_状态"].Value = 1;
                Row(frm, 2).Cells["单位"].Value = "箱";
                Row(frm, 2).Cells["Column_换算倍数"].Value = "48";
                Row(frm, 2).Cells["Column_批发价"].Value = "100";
                Ui.Find<PictureBox>(frm, "pic_商品").Image = new Bitmap(20, 10);
                // _Is_保存图片 is private and is set by reflection. The test relies on it so that the
                // picture placed straight into pic_商品 is stored on OK.
                typeof(FrmD_InputGoods).GetField("_Is_保存图片", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, true);
                Ui.Click(frm, "btn_Ok");
            }));
            // Ordering by 商品ID descending picks the newest item if an earlier run left one with
            // the same name.
            o_Goods goods = Mapper.First<o_Goods>("品名 = '可口可乐' order by 商品ID desc");
            // 拼音码 is built from the initials of 可口可乐: KKKL.
            Assert.Equal("KKKL", goods.拼音码);
            o_GoodsUnit[] units = Mapper.Select<o_GoodsUnit>("商品ID = @p0 order by 多单位ID", goods.商品ID);
            Assert.Equal(new[] { "个", "盒", "箱" }, System.Array.ConvertAll(units, u => u.单位));
            // Only the first unit is flagged as the base unit.
            Assert.Equal(new[] { 1, 0, 0 }, System.Array.ConvertAll(units, u => u.是否基本单位));
            Assert.Equal(12m, units[1].换算系数);
            Assert.Equal(100m, units[2].批发价);
            Assert.Equal(2.4m, units[0].会员价);
            // Three distinct barcodes in the set mean that each unit received its own code.
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(System.Array.ConvertAll(units, u => u.条码)).Count);
            Assert.NotNull(new biz_Picture().检索_商品图片(goods.商品ID.ToString()));

            // Prices the grid doesn't change stay as stored; 箱 is on a sales line, so it is in use.
            base_db.dbFunction.ExecuteSQL("update GoodsUnit set 进货价 = 1.9, 参考价3 = 3.2, 商品折扣 = 0.95, 单位编码 = 7 where 多单位ID = @p0", units[1].多单位ID);
            base_db.dbFunction.ExecuteSQL("insert into Piao_Out_Detail (商品名称, 单位) values ('可口可乐', '箱')");
            // A stock line makes the item used: 箱's barcode, in use, is put back as it is typed.
            base_db.dbFunction.ExecuteSQL("insert into 库存 (id_商品, 单位) values (@p0, '箱')", goods.商品ID);
            // The edit opens in 修改 mode on the stored goods, so the grid loads the three saved
            // units.
            FrmD_InputGoods edit = new FrmD_InputGoods { _strOperatorType = "修改", _oGoods = goods };
            Assert.Equal(DialogResult.OK, Ui.Run(edit, () =>
            {
                Assert.Equal("可口可乐", Ui.Find<TextBox>(edit, "txt_品名").Text);
                Assert.Equal("盒", Row(edit, 1).Cells["单位"].Value);
                Assert.Equal(true, Row(edit, 1).Cells["Column_状态"].Value);
                // Tag marks a unit that is in use: 盒 has none, while 箱, which appears on a sales
                // line and in stock, has true.
                Assert.Null(Row(edit, 1).Tag);
                Assert.Equal(true, Row(edit, 2).Tag);
                Assert.NotNull(Ui.Find<PictureBox>(edit, "pic_商品").Image);
                DataGridView dgv = Ui.Find<DataGridView>(edit, "dgv_GoodsUnit");
                // Editing the in-use barcode through the editing control and then moving the
                // current cell ends the edit. DoEvents lets the form handle it, refuse the change
                // and put the stored code back.
                dgv.CurrentCell = Row(edit, 2).Cells["条码"];
                dgv.BeginEdit(false);
                dgv.EditingControl.Text = "6909999";
                dgv.CurrentCell = Row(edit, 2).Cells["Column_零售价"];
                Application.DoEvents();
                Assert.Equal("条码“" + units[2].条码 + "”已经使用过，不能修改", Ui.Messages[0]);
                Assert.Equal(units[2].条码, Row(edit, 2).Cells["条码"].Value);
                // The base unit's barcode takes the edit, but OK refuses it.
                Row(edit, 0).Cells["条码"].Value = "6909998";
                Ui.Click(edit, "btn_Ok");
                Assert.Equal("该商品已经使用过，基本单位的条码不能修改", Ui.Messages[1]);
                // The base barcode is put back so that the next OK stops only on the unticked 箱.
                Row(edit, 0).Cells["条码"].Value = units[0].条码;
                Row(edit, 1).Cells["Column_零售价"].Value = "31";
                // Unticking 箱, which is in use, is refused on the first OK with the message
                // checked after the run.
                Row(edit, 2).Cells["Column_状态"].Value = 0;
                Ui.Click(edit, "btn_Ok");
                // The form ticks the unit in use back on; OK again saves.
                Ui.Click(edit, "btn_Ok");
            }));
            Assert.Equal("单位“箱”已被使用，不能删除！", Ui.Messages[2]);
            o_GoodsUnit box = biz_GoodsUnit.Query_oByID(units[1].多单位ID.ToString());
            // The grid changed only the 零售价, to 31. 进货价 1.9, 参考价3 3.2, 商品折扣 0.95 and 单位编码 7 keep
            // the values written straight into the database.
            Assert.Equal(new[] { 31m, 1.9m, 3.2m, 0.95m, 7m }, new[] { box.零售价, box.进货价, box.参考价3, box.商品折扣, box.单位编码 });
            // The edit still leaves three units, so no unit was added or removed.
            Assert.Equal(3, Mapper.Select<o_GoodsUnit>("商品ID = @p0", goods.商品ID).Length);

            // A copy shows the item's picture; deleting it there leaves the item's own stored.
            FrmD_InputGoods copy = new FrmD_InputGoods { _strOperatorType = "复制新增", _oGoods = goods };
            Ui.Run(copy, () =>
            {
                // Tab index 2 holds the picture and its delete button.
                Ui.Find<DevComponents.DotNetBar.TabControl>(copy, "tabControl_Main").SelectedTabIndex = 2;
                Ui.Click(copy, "btn_删除图片");
            });
            Assert.NotNull(new biz_Picture().检索_商品图片(goods.商品ID.ToString()));

            // The next new item's codes go on from the highest stored today.
            FrmD_InputGoods next = NewGoods("");
            // Today's codes begin with its yyMMdd, so sorting them as text in descending order
            // puts the highest first. The next item's first code is that number plus one.
            string last = Mapper.First<o_GoodsUnit>("条码 like @p0 order by 条码 desc", System.DateTime.Today.ToString("yyMMdd") + "%").条码;
            Ui.Run(next, () => Assert.Equal((long.Parse(last) + 1).ToString(), Row(next, 0).Cells["条码"].Value));
        }

        [Fact]
        public void FrmD_InputGoods_unit_grid_rules_show_their_messages_and_save_nothing()
        {
            // An empty grid is refused before any other rule.
            Assert.Equal("请至少填写一行商品单位", SaveMessage("空表", f => Ui.Find<DataGridView>(f, "dgv_GoodsUnit").Rows.Clear()));
            Assert.Contains("不可添加重复的商品条码", SaveMessage("重码", f =>
            {
                Row(f, 1).Cells["Column_状态"].Value = 1;
                Row(f, 1).Cells["Column_换算倍数"].Value = "6";
                // The second unit is turned on with factor 6, and it copies the base row's barcode
                // so that the two clash.
                Row(f, 1).Cells["条码"].Value = Row(f, 0).Cells["条码"].Value;
            }));
            Assert.Contains("零售价不能小于0", SaveMessage("负价", f => Row(f, 0).Cells["Column_零售价"].Value = "-1"));
            // Unticking the first row is refused because it is the base unit.
            Assert.Equal("基本单位不能删除！", SaveMessage("删基本", f => Row(f, 0).Cells["Column_状态"].Value = 0));
            // None of the four names was stored, so each refused save wrote nothing.
            Assert.Empty(Mapper.Select<o_Goods>("品名 in ('空表', '重码', '负价', '删基本')"));

            // A stored item whose first unit is not the base unit is refused by the first-row rule.
            base_db.dbFunction.ExecuteSQL("insert into Goods (品名) values ('无基本')");
            o_Goods goods = Mapper.First<o_Goods>("品名 = '无基本'");
            // The unit row sets no base flag, so the stored item's first unit is not a base unit.
            base_db.dbFunction.ExecuteSQL("insert into GoodsUnit (商品ID, 单位, 条码) values (@p0, '个', '6901001')", goods.商品ID);
            FrmD_InputGoods edit = new FrmD_InputGoods { _strOperatorType = "修改", _oGoods = goods };
            Ui.Run(edit, () => Ui.Click(edit, "btn_Ok"));
            Assert.Equal("第1行必须是基本单位，换算系数应为1", Ui.Messages[Ui.Messages.Count - 1]);
        }

        /// <summary>
        /// Opens an add dialog named after the case, applies the change, presses OK, and returns
        /// the last message shown.
        /// </summary>
        private static string SaveMessage(string name, System.Action<Form> change)
        {
            FrmD_InputGoods frm = NewGoods(name);
            Ui.Run(frm, () =>
            {
                Ui.Find<TextBox>(frm, "txt_品名").Text = name;
                change(frm);
                Ui.Click(frm, "btn_Ok");
            });
            return Ui.Messages[Ui.Messages.Count - 1];
        }

        [Fact]
        public void FrmD_GoodType_new_category_gets_the_next_code_under_its_parent_and_a_unique_name()
        {
            // Emptying GoodsType makes the first top-level category 01 with 序号 1.
            base_db.dbFunction.ExecuteSQL("delete from GoodsType");
            FrmD_GoodType frm = new FrmD_GoodType();
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () => { Ui.Find<TextBox>(frm, "txt_名称").Text = "饮料"; Ui.Click(frm, "btn_Ok"); }));
            Assert.Equal("01", frm._oGoodsType.分类编号);
            Assert.Equal(1, frm._oGoodsType.序号);
            // Storing the returned category gives the child dialog a stored parent and gives the
            // third dialog a name to clash with.
            Mapper.Insert(frm._oGoodsType);

            FrmD_GoodType child = new FrmD_GoodType { _ParentType = frm._oGoodsType };
            Ui.Run(child, () => { Ui.Find<TextBox>(child, "txt_名称").Text = "果汁"; Ui.Click(child, "btn_Ok"); });
            // The first child under 01 gets the parent's code plus 01, that is 0101.
            Assert.Equal("0101", child._oGoodsType.分类编号);

            FrmD_GoodType same = new FrmD_GoodType();
            // The clashing name leaves the dialog with Cancel and shows the duplicate message.
            Assert.Equal(DialogResult.Cancel, Ui.Run(same, () => { Ui.Find<TextBox>(same, "txt_名称").Text = "饮料"; Ui.Click(same, "btn_Ok"); }));
            Assert.Equal("类别名称重复!", Ui.Messages[0]);
        }

        [Fact]
        public void FrmD_SetType_returns_the_chosen_price_of_the_base_unit()
        {
            o_Goods goods = new o_Goods { 品名 = "定价" };
            Mapper.Insert(goods);
            // The base unit carries 零售价 5, 参考价1 4, 最高售价 6 and 最低售价 3. The 盒 unit is not a base
            // unit, so its 50 should not be returned.
            Mapper.Insert(new o_GoodsUnit { 商品ID = goods.商品ID, 单位 = "个", 是否基本单位 = 1, 零售价 = 5, 参考价1 = 4, 最高售价 = 6, 最低售价 = 3 });
            Mapper.Insert(new o_GoodsUnit { 商品ID = goods.商品ID, 单位 = "盒", 零售价 = 50 });
            FrmD_SetType frm = new FrmD_SetType { _type_销售价格 = FrmD_SetType.Type_销售价格.最低限价 };
            // OK on the list as it opens takes its first kind.
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () => Ui.Click(frm, "btn_Ok")));
            // The preset 最低限价 is replaced by the list's first kind, 售价.
            Assert.Equal(FrmD_SetType.Type_销售价格.售价, frm._type_销售价格);
            frm = new FrmD_SetType();
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () => { Ui.Find<ComboBox>(frm, "cb_统一售价列表").Text = "普通限价"; Ui.Click(frm, "btn_Ok"); }));
            Assert.Equal(FrmD_SetType.Type_销售价格.普通限价, frm._type_销售价格);
            // 普通限价 gives 6, the base unit's 最高售价. 售价 gives 5 and 最低限价 gives 3.
            Assert.Equal(6m, frm.Get_销售价格(frm._type_销售价格, goods));
            Assert.Equal(5m, frm.Get_销售价格(FrmD_SetType.Type_销售价格.售价, goods));
            Assert.Equal(3m, frm.Get_销售价格(FrmD_SetType.Type_销售价格.最低限价, goods));
            // A goods ID with no units gives 0.
            Assert.Equal(0m, frm.Get_销售价格(FrmD_SetType.Type_销售价格.售价, new o_Goods { 商品ID = -1 }));
        }

        [Fact]
        public void FrmD_商品图片_shows_the_stored_picture_and_no_picture_for_none()
        {
            string msg = "";
            // The picture is stored under ID 900001, and msg receives any message through the ref
            // argument.
            Assert.True(biz_Picture.add_商品图片(900001, new Bitmap(30, 20), ref msg));
            FrmD_商品图片 frm = new FrmD_商品图片();
            frm.Load_商品图片("900001");
            Assert.Equal(30, frm.BackgroundImage.Width);
            frm.Load_商品图片("900002");
            // Loading an ID with no stored picture clears the background image.
            Assert.Null(frm.BackgroundImage);
            Ui.Run(frm, () => Assert.True(Ui.Find<Label>(frm, "lb_无图").Visible));
        }
    }
}
