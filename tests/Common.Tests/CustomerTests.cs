/*
 * Tests FrmD_InputCustomer and FrmD_CustomerTree against the test database. Each test seeds rows
 * with SQL, biz_Customer or Mapper, runs the dialog, and then reads the stored rows back. The
 * constructor runs before each test: it empties the customer and tree tables, makes sure a
 * receiving payment method exists, and inserts a new customer type whose ID the tests pick. Open
 * and Fill are the shared way in. Open sets the operation type, the customer object and the tree
 * node "01"/"零售", and Fill types the fields every add case needs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class CustomerTests
    {
        private readonly int _typeID;

        public CustomerTests()
        {
            // Reading Ui.Messages touches Ui before any SQL runs; the other test classes note that
            // this connects to the test database.
            Assert.NotNull(Ui.Messages);
            base_db.dbFunction.ExecuteSQL("delete from CD_Customer");
            base_db.dbFunction.ExecuteSQL("delete from CustomerTree");
            // The dialog selects the first payment method on Load.
            if (Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Finance_ZiChan where 是否收款方式 = 1")) == 0)
                base_db.dbFunction.ExecuteSQL("insert into Finance_ZiChan (名称, 是否收款方式) values ('现金', 1)");
            // The insert returns the new key, and ExecuteScalar reads it as its single value. Each
            // test adds another type row with the same name.
            _typeID = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into CustomerType (类型名称, 折扣) values ('会员', 0.85) returning 顾客类型ID"));
        }

        private static FrmD_InputCustomer Open(string op, o_Customer c)
        {
            // The tree number and text file the customer under node "01", which the added row's
            // TreeNumber then shows.
            return new FrmD_InputCustomer { _strOperatorType = op, _oCustomer = c, _CustomerTreeNumber = "01", _CustomerTreeText = "零售" };
        }

        private static void Fill(Form frm, string name, string barcode, string birthday)
        {
            Ui.Find<TextNumBox>(frm, "txt_顾客名称").Text = name;
            Ui.Find<TextNumBox>(frm, "txt_条码").Text = barcode;
            // The birthday is typed as text, so the refusal case can pass a date the form rejects,
            // such as 1800-01-01.
            Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtp_生日").Text = birthday;
            Ui.Find<TextNumBox>(frm, "txt_期初应收额").Text = "100";
            Ui.Find<TextNumBox>(frm, "txt_欠款限额").Text = "500";
        }

        private static DataRow Row(int id)
        {
            // If no row has the ID, Rows[0] throws and the test fails at that point.
            return base_db.dbFunction.ExecuteDataSet("select * from CD_Customer where 顾客ID = @p0", id).Tables[0].Rows[0];
        }

        [Fact]
        public void FrmD_InputCustomer_a_new_customer_is_added_then_edited()
        {
            FrmD_InputCustomer add = Open(MyOpType.AddView, new o_Customer());
            Assert.Equal(DialogResult.OK, Ui.Run(add, () =>
            {
                Fill(add, "张三", "C001", "1990-05-01");
                Ui.Find<TextNumBox>(add, "txt_联系电话").Text = "5550101";
                Ui.Find<MyComboBox>(add, "cb_顾客类型").SetData(_typeID);
                // Picking the type by ID fills the discount label with the type's 0.85 followed by
                // " 折".
                Assert.Equal("0.85 折", Ui.Find<Label>(add, "txt_折扣").Text);
                Ui.Click(add, "btn_Ok");
            }));
            int id = add._oCustomer.顾客ID;
            DataRow row = Row(id);
            Assert.Equal("张三", row["顾客名称"]);
            // 拼音码 is derived from the name: 张三 gives ZS.
            Assert.Equal("ZS", row["拼音码"]);
            Assert.Equal("C001", row["顾客条码"]);
            Assert.Equal(_typeID, row["顾客类型"]);
            Assert.Equal(new DateTime(1990, 5, 1), ((DateTime)row["生日"]).Date);
            // The 100 that Fill types as the opening receivable is stored as 应收余额.
            Assert.Equal(100m, row["应收余额"]);
            Assert.Equal("01", row["TreeNumber"]);

            FrmD_InputCustomer edit = Open(MyOpType.ModifyView, new o_Customer(id.ToString()));
            Assert.Equal(DialogResult.OK, Ui.Run(edit, () =>
            {
                Assert.Equal("张三", Ui.Find<TextNumBox>(edit, "txt_顾客名称").Text);
                // In edit mode the label shows the stored discount without the " 折" suffix that
                // appears when a type is picked.
                Assert.Equal("0.85", Ui.Find<Label>(edit, "txt_折扣").Text);
                Ui.Find<TextNumBox>(edit, "txt_联系电话").Text = "5550202";
                Ui.Click(edit, "btn_Ok");
            }));
            Assert.Equal("5550202", Row(id)["固定电话"]);
            // A count of 1 shows that the edit updated the row instead of adding one. The count is
            // compared as a long, the type the scalar comes back as.
            Assert.Equal(1L, base_db.dbFunction.ExecuteScalar("select count(*) from CD_Customer"));
        }

        [Fact]
        public void FrmD_InputCustomer_the_view_is_read_only()
        {
            o_Customer c = new o_Customer { 顾客名称 = "李四", 开户日期 = DateTime.Today };
            // Add fills c.顾客ID through the ref argument, and the view then opens on that ID.
            biz_Customer.Add(c, ref c.顾客ID);
            FrmD_InputCustomer view = Open(MyOpType.Query, new o_Customer(c.顾客ID.ToString()));
            Ui.Run(view, () =>
            {
                Assert.Equal("李四", Ui.Find<TextNumBox>(view, "txt_顾客名称").Text);
                Assert.True(Ui.Find<TextNumBox>(view, "txt_顾客名称").ReadOnly);
                // In Query mode the bottom panel with the buttons is hidden, and the name box is
                // read-only.
                Assert.False(Ui.Find<Control>(view, "panel_Bottom").Visible);
                Assert.Equal("顾客明细", Ui.Find<Label>(view, "lb_Caption").Text);
            });
        }

        [Fact]
        public void FrmD_InputCustomer_empty_name_duplicate_barcode_and_wrong_date_are_refused()
        {
            o_Customer c = new o_Customer { 顾客名称 = "王五", 顾客条码 = "C009" };
            biz_Customer.Add(c, ref c.顾客ID);
            // Each case is "name|barcode|birthday", and the messages line up with the cases by
            // index.
            string[] cases = { "", "赵六|C009|1990-01-01", "赵六|C010|1800-01-01" };
            string[] messages = { "顾客名称不能为空！", "顾客条码已经存在，请重试！", "生日输入有误！" };
            for (int i = 0; i < cases.Length; i++)
            {
                FrmD_InputCustomer add = Open(MyOpType.AddView, new o_Customer());
                // Appending "||" gives the empty case three empty parts: "" becomes "||", which
                // splits into "", "", "". The longer cases split into five parts, of which the
                // first three are used.
                string[] v = (cases[i] + "||").Split('|');
                Assert.NotEqual(DialogResult.OK, Ui.Run(add, () =>
                {
                    Fill(add, v[0], v[1], v[2]);
                    Ui.Click(add, "btn_Ok");
                }));
                Assert.Contains(messages[i], Ui.Messages);
            }
            // Only the seeded 王五 is stored, so none of the refused adds wrote a row.
            Assert.Equal(1L, base_db.dbFunction.ExecuteScalar("select count(*) from CD_Customer"));
        }

        [Fact]
        public void FrmD_InputCustomer_credit_as_the_default_payment_asks_to_allow_credit()
        {
            // This adds a system payment method named 欠款 and keeps its ID for the default-payment
            // combo.
            int credit = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into Finance_ZiChan (名称, 是否收款方式, 是否系统类型) values ('欠款', 1, 1) returning 资产分类ID"));
            FrmD_InputCustomer add = Open(MyOpType.AddView, new o_Customer());
            Assert.Equal(DialogResult.OK, Ui.Run(add, () =>
            {
                Fill(add, "孙七", "", "1990-05-01");
                Ui.Find<MyPayTypeCombox>(add, "cb_默认付款方式").SetData(credit);
                // With credit set as the default payment but the credit box unticked, OK asks the
                // question checked below.
                Ui.Find<CheckBox>(add, "chk_是否允许欠款").Checked = false;
                Ui.Click(add, "btn_Ok");
            }));
            Assert.Equal(new[] { "默认付款方式为欠款，是否允许该顾客欠款？" }, Ui.Messages);
            DataRow row = Row(add._oCustomer.顾客ID);
            // The stored default payment resolves to the name 欠款 and the credit flag is 1, so
            // answering the question turned credit on.
            Assert.Equal("欠款 1", base_db.dbFunction.ExecuteScalar("select 名称 from Finance_ZiChan where 资产分类ID = @p0", row["默认付款方式"]) + " " + row["是否允许欠款"]);
        }

        [Fact]
        public void FrmD_CustomerTree_a_new_node_takes_the_parent_code_and_the_next_number()
        {
            o_CustomerTree parent = new o_CustomerTree { 名称 = "批发", 分类编号 = "02", 序号 = 4 };
            Mapper.Insert(parent);
            // The parent, coded 02, has one child coded 0201 with 序号 5.
            Mapper.Insert(new o_CustomerTree { 上级ID = parent.分类ID, 名称 = "北区", 分类编号 = "0201", 序号 = 5 });

            FrmD_CustomerTree frm = new FrmD_CustomerTree { _ParentType = parent };
            Assert.Equal(DialogResult.OK, Ui.Run(frm, () =>
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = "南区";
                Ui.Click(frm, "btn_Ok");
            }));
            Assert.Equal(parent.分类ID, frm._oCustomerTree.上级ID);
            // The new child takes the parent's code plus the next child number: 0201 is taken, so
            // it gets 0202. Its 序号 is 6, one past the existing child's 5.
            Assert.Equal("0202", frm._oCustomerTree.分类编号);
            Assert.Equal(6, frm._oCustomerTree.序号);
        }

        [Fact]
        public void FrmD_CustomerTree_an_empty_or_duplicate_name_keeps_the_dialog_open()
        {
            Mapper.Insert(new o_CustomerTree { 名称 = "零售", 分类编号 = "01", 序号 = 1 });
            // A single space is refused as an empty name, and "零售" clashes with the seeded node.
            foreach (string name in new[] { " ", "零售" })
            {
                FrmD_CustomerTree frm = new FrmD_CustomerTree();
                Assert.NotEqual(DialogResult.OK, Ui.Run(frm, () =>
                {
                    Ui.Find<TextBox>(frm, "txt_名称").Text = name;
                    Ui.Click(frm, "btn_Ok");
                }));
                // Messages[0] is read on both passes, so the test relies on the list holding only
                // the current run's messages.
                Assert.Equal(name == " " ? "请输入名称！" : "往来单位已重复添加！", Ui.Messages[0]);
            }
        }
    }
}
