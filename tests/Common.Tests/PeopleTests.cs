/*
 * Drives the data-entry dialogs for employees, warehouses, suppliers, finance categories, serial
 * remarks and account sets against the test database, and checks both what they save and the
 * messages they refuse with. Each dialog runs modally through Ui.Run, and the act callback types
 * into it and clicks its buttons. A nested dialog only opens from inside a click, so When arms a
 * timer beforehand that acts on the dialog once it is visible. Each test first empties and reseeds
 * its tables with Sql, so tests do not depend on each other's rows. Ui.Messages collects the
 * message boxes shown, which the tests compare against.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    public class PeopleTests
    {
        private static object Sql(string sql, params object[] values)
        {
            // Touching Ui.Messages runs Ui's setup, which loads the settings and connects, so the
            // first SQL statement already has a connection.
            Assert.NotNull(Ui.Messages);
            return base_db.dbFunction.ExecuteScalar(sql, values);
        }

        /// <summary>Once a dialog T shows up (opened from inside another), runs act on it.</summary>
        private static void When<T>(Action<T> act) where T : Form
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread inside the message
            // loop of the modal dialog that is open at the time. Call When before the click that
            // opens the nested dialog, because that click does not return until the nested dialog
            // closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only a visible instance is used, so a form that is still listed in OpenForms but
                // already hidden is skipped.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before act runs. Otherwise a tick during act, which may
                // pump messages or open its own modal loop, would run act a second time.
                timer.Stop();
                act(f);
            };
            timer.Start();
        }

        private static void Type(Form f, string name, string text)
        {
            Ui.Find<Control>(f, name).Text = text;
        }

        private static void Shops()
        {
            Sql("delete from Shop; insert into Shop (门店ID, 名称) values (1, '总店'), (2, '分店')");
        }

        private static DialogResult Employee(string type, o_Employee o, Action<FrmD_InputEmployee> act)
        {
            // _shopID 2 is the store a new employee gets, which is checked as 门店ID 2 below.
            FrmD_InputEmployee frm = new FrmD_InputEmployee { _strOperatorType = type, _oEmployee = o, _shopID = 2 };
            return Ui.Run(frm, () => act(frm));
        }

        private static void Rename(o_Employee o, string name, string choice)
        {
            // Answers the choice dialog that opens during the rename's OK click by checking the
            // named radio button. The choice decides which tickets in Piao_Out follow the new
            // name.
            When<FrmD_InputEmployee_名称重复>(f => { ((RadioButton)f.Controls.Find(choice, true)[0]).Checked = true; Ui.Click(f, "btn_Ok"); });
            Assert.Equal(DialogResult.OK, Employee(CommandTable.MODIFY, o, f => { Type(f, "txt_姓名", name); Ui.Click(f, "btn_Ok"); }));
        }

        private static string Tickets(string name)
        {
            // string_agg ordered by PiaoNo gives a stable "A,B". When there are no rows it yields
            // NULL, which Convert.ToString turns into an empty string.
            return Convert.ToString(Sql("select string_agg(PiaoNo, ',' order by PiaoNo) from Piao_Out where 员工姓名 = @p0", name));
        }

        [Fact]
        public void FrmD_InputEmployee_employee_is_added_then_renamed_and_tickets_follow_the_choice()
        {
            Shops();
            Sql("delete from Employee; delete from Piao_Out");
            Assert.Equal(DialogResult.OK, Employee(CommandTable.NEW, null, f => { Type(f, "txt_姓名", "张三"); Ui.Click(f, "btn_Ok"); }));
            o_Employee o = biz_Employee.Query_osByCond(" 姓名='张三' ").objs[0];
            Assert.Equal(2, o.门店ID);

            // Ticket A is two months old and B is current, so a "this month only" rename moves
            // just B.
            Sql("insert into Piao_Out (PiaoNo, 员工姓名, 营业日期) values ('A', '张三', now() - interval '2 months'), ('B', '张三', now())");
            Rename(o, "李四", "rb_仅处理本月");
            Assert.Equal("A", Tickets("张三"));
            Assert.Equal("B", Tickets("李四"));

            // With 不处理 the tickets keep the old name 李四.
            Rename(biz_Employee.Query_oByID(o.员工ID.ToString()), "王五", "rb_不处理");
            Assert.Equal("B", Tickets("李四"));

            // Puts both tickets under the current name first, so 全部处理 can be shown to move all of
            // them, old ones included.
            Sql("update Piao_Out set 员工姓名 = '王五'");
            Rename(biz_Employee.Query_oByID(o.员工ID.ToString()), "赵六", "rb_全部处理");
            Assert.Equal("A,B", Tickets("赵六"));
            Assert.Equal("赵六", biz_Employee.Query_oByID(o.员工ID.ToString()).姓名);
        }

        [Fact]
        public void FrmD_InputEmployee_empty_or_taken_name_is_refused()
        {
            Shops();
            Sql("delete from Employee; insert into Employee (姓名, 门店ID) values ('钱七', 1)");
            // The first click has an empty name; the second uses a name already taken by another
            // employee. Both are refused and the dialog stays open.
            Employee(CommandTable.NEW, null, f => { Ui.Click(f, "btn_Ok"); Type(f, "txt_姓名", "钱七"); Ui.Click(f, "btn_Ok"); });
            Assert.Equal(new[] { "姓名不能为空", "姓名已存在，请更改" }, Ui.Messages);
            Assert.Equal(1L, Sql("select count(*) from Employee"));
        }
        private static DialogResult Lib(string type, o_Lib o, int shop, Action<FrmD_InputLib> act)
        {
            FrmD_InputLib frm = new FrmD_InputLib { _strOperatorType = type, _oLib = o, _shopID = shop };
            return Ui.Run(frm, () => act(frm));
        }

        [Fact]
        public void FrmD_InputLib_warehouse_is_added_and_edited()
        {
            Shops();
            Sql("delete from Lib; delete from NowLib");
            Assert.Equal(DialogResult.OK, Lib("新增", null, 2, f =>
            {
                Type(f, "txt_仓库名称", "一号库");
                // Index 2 is stored as the image code 仓库图片3, as checked below.
                Ui.Find<ComboBox>(f, "cb_仓库图片").SelectedIndex = 2;
                Type(f, "txt_备注", "北门");
                Ui.Click(f, "btn_Ok");
            }));
            o_Lib o = biz_Lib.Query_osByCond("where 仓库名称 = '一号库'").objs[0];
            Assert.Equal("仓库图片3 北门 2 0", o.图片编号 + " " + o.备注 + " " + o.门店ID + " " + o.已停用);

            // The edit is opened with shop 1, but the saved 门店ID stays 2. An edit keeps the
            // warehouse's store, and the store box is disabled in edit mode.
            Assert.Equal(DialogResult.OK, Lib("修改", o, 1, f =>
            {
                Assert.Equal(2, Ui.Find<ComboBox>(f, "cb_仓库图片").SelectedIndex);
                Type(f, "txt_仓库名称", "二号库");
                Ui.Find<CheckBox>(f, "chk_已停用").Checked = true;
                Ui.Click(f, "btn_Ok");
            }));
            o_Lib back = biz_Lib.Query_osByCond("where 仓库ID = " + o.仓库ID).objs[0];
            Assert.Equal("二号库 仓库图片3 2 1", back.仓库名称 + " " + back.图片编号 + " " + back.门店ID + " " + back.已停用);
        }

        [Fact]
        public void FrmD_InputLib_no_store_empty_or_taken_name_and_a_warehouse_in_use_are_refused()
        {
            Shops();
            Sql("delete from Lib; delete from NowLib; insert into Lib (仓库名称, 门店ID) values ('甲库', 1), ('乙库', 1)");
            o_Lib o = biz_Lib.Query_osByCond("where 仓库名称 = '乙库'").objs[0];
            // A NowLib row under 仓库资料 whose 当前编号 is this warehouse's id marks it as in use, so
            // stopping it must be refused.
            Sql("insert into NowLib (操作机器名, 当前编号) values ('仓库资料', @p0)", o.仓库ID);
            // Store 99 is not one of the seeded shops, so the dialog asks for a store.
            Lib("新增", null, 99, f => Ui.Click(f, "btn_Ok"));
            Assert.Equal(new[] { "请选择门店！" }, Ui.Messages);
            Lib("修改", o, 1, f =>
            {
                Assert.False(Ui.Find<ComboBox>(f, "cb_门店").Enabled);
                // A name of only whitespace counts as empty.
                Type(f, "txt_仓库名称", " ");
                Ui.Click(f, "btn_Ok");
                Type(f, "txt_仓库名称", "甲库");
                Ui.Click(f, "btn_Ok");
                // Going back to the warehouse's own name passes the duplicate check, so the third
                // message comes from the in-use check on 已停用.
                Type(f, "txt_仓库名称", "乙库");
                Ui.Find<CheckBox>(f, "chk_已停用").Checked = true;
                Ui.Click(f, "btn_Ok");
            });
            Assert.Equal(new[] { "仓库名称不能为空！", "仓库名称已存在！", "该仓库正在使用中，不能停用！" }, Ui.Messages);
            Assert.Equal(0L, Sql("select count(*) from Lib where 已停用 = 1"));
        }

        private static DialogResult Supplier(string type, o_Supplier o, Action<FrmD_InputSupplier> act)
        {
            FrmD_InputSupplier frm = new FrmD_InputSupplier { _strOperatorType = type, _oSupplier = o };
            return Ui.Run(frm, () => act(frm));
        }

        [Fact]
        public void FrmD_InputSupplier_supplier_is_added_edited_and_viewed_read_only()
        {
            Sql("delete from Supplier; delete from doc_small_items; insert into doc_small_items (类别, 名称) values ('供应商分类', '布料'), ('供应商分类', '辅料')");
            Assert.Equal(DialogResult.OK, Supplier("新增", null, f =>
            {
                // Clicking OK before any name is entered checks the empty-name message; the dialog
                // stays open for the rest.
                Ui.Click(f, "btn_Ok");
                Type(f, "txt_名称", "华丰布业");
                // Generates the pinyin code HFBY, which is used below to find the saved supplier.
                Ui.Click(f, "btn_生成拼音码");
                Ui.Find<ComboBox>(f, "txt_供应商分类").Text = "辅料";
                Type(f, "txt_期初应付额", "120.5");
                Ui.Click(f, "btn_Ok");
            }));
            Assert.Equal(new[] { "名称不能为空！" }, Ui.Messages);
            o_Supplier o = biz_Supplier.Query_osByCond("拼音码 = 'HFBY'").objs[0];
            // On add, the opening payable 期初应付额 also becomes the current payable 应付额: 120.5 for
            // both, shown with four decimals.
            Assert.Equal("华丰布业 辅料 120.5000 120.5000", o.名称 + " " + o.ClsID + " " + o.期初应付额 + " " + o.应付额);

            Sql("update Supplier set 应付额 = 80");
            // Once 应付额 differs from the opening amount, the opening amount is read-only on edit.
            // The edit keeps 80 and updates the same row, so the count stays 1.
            Assert.Equal(DialogResult.OK, Supplier("修改", new o_Supplier(o.供应商ID.ToString()), f =>
            {
                Assert.True(Ui.Find<TextBox>(f, "txt_期初应付额").ReadOnly);
                Type(f, "txt_联系人", "王经理");
                Ui.Click(f, "btn_Ok");
            }));
            o = new o_Supplier(o.供应商ID.ToString());
            Assert.Equal("王经理 华丰布业 80.0000 1", o.联系人 + " " + o.名称 + " " + o.应付额 + " " + Sql("select count(*) from Supplier"));

            // 查看 is view-only: fields are read-only, the check box is disabled and the bottom
            // button panel is hidden.
            Supplier("查看", o, f =>
            {
                Assert.Equal("王经理", Ui.Find<TextBox>(f, "txt_联系人").Text);
                Assert.True(Ui.Find<TextBox>(f, "txt_名称").ReadOnly);
                Assert.False(Ui.Find<CheckBox>(f, "chk_已停用").Enabled);
                Assert.False(Ui.Find<Control>(f, "panel_Bottom").Visible);
            });
        }

        [Fact]
        public void MyChooseSupplier_supplier_is_picked_by_pinyin()
        {
            Sql("delete from Supplier; insert into Supplier (供应商名称, 拼音码, 联系人) values ('华丰布业', 'HFBY', '王'), ('宏达辅料', 'HDFL', '李'), ('永新', 'YX', '赵')");
            MyChooseSupplier ctl = new MyChooseSupplier();
            Ui.Host(ctl, () =>
            {
                // Of the three codes only HDFL starts with "hd", so the chooser opened by the
                // button lists one row and OK takes it.
                Ui.Find<TextBox>(ctl, "txt_供应商IME").Text = "hd";
                When<FrmD_ChooseSupplier>(f =>
                {
                    Assert.Equal(1, Ui.Find<DataGridView>(f, "dgv_供应商").Rows.Count);
                    Ui.Click(f, "btn_Ok");
                });
                Ui.Click(ctl, "btn_供应商");
                Assert.Equal("HDFL", Ui.Find<TextBox>(ctl, "txt_供应商IME").Text);
                Assert.Equal("宏达辅料", Ui.Find<Control>(ctl, "txt_供应商").Text);
            });
            Assert.Equal("宏达辅料", ctl.getSupplier().名称);
        }

        private static DialogResult ZiChan(string type, o_Finance_ZiChan o, Action<FrmD_InputZiChan> act, string kind = "支出")
        {
            // Without kind the dialog edits a 支出 category.
            FrmD_InputZiChan frm = new FrmD_InputZiChan { _strOperatorType = type, _strZiChanType = kind, _oFinance_ZiChan = o };
            return Ui.Run(frm, () => act(frm));
        }

        [Fact]
        public void FrmD_InputZiChan_finance_category_is_added_and_edited_an_unchanged_edit_cancels()
        {
            Sql("delete from Finance_ZiChan; insert into Finance_ZiChan (名称, 序号) values ('现金', 4)");
            // With an existing 序号 of 4, the new category gets 5 and is marked as both a payment
            // and a receipt method.
            Assert.Equal(DialogResult.OK, ZiChan("新增", null, f => { Type(f, "txt_名称", "工行卡"); Ui.Click(f, "btn_Ok"); }));
            o_Finance_ZiChan o = Mapper.First<o_Finance_ZiChan>("名称 = '工行卡'");
            Assert.Equal("5 1 1", o.序号 + " " + o.是否付款方式 + " " + o.是否收款方式);

            // OK with nothing changed closes with Cancel and saves nothing.
            Assert.Equal(DialogResult.Cancel, ZiChan("编辑", o, f => Ui.Click(f, "btn_Ok")));
            Assert.Equal(DialogResult.OK, ZiChan("编辑", o, f =>
            {
                Type(f, "txt_备注", "工资卡");
                Ui.Find<CheckBox>(f, "cb_收款方式").Checked = false;
                Ui.Click(f, "btn_Ok");
            }));
            o = Mapper.First<o_Finance_ZiChan>("名称 = '工行卡'");
            Assert.Equal("工资卡 0 5", o.备注 + " " + o.是否收款方式 + " " + o.序号);
        }

        [Fact]
        public void FrmD_InputZiChan_an_income_category_edit_of_only_the_order_or_methods_is_saved()
        {
            Sql("delete from Finance_ZiChan; insert into Finance_ZiChan (名称, 序号, 是否付款方式) values ('房租', 4, 1)");
            o_Finance_ZiChan o = Mapper.First<o_Finance_ZiChan>("名称 = '房租'");
            Assert.Equal(DialogResult.OK, ZiChan("编辑", o, f =>
            {
                Type(f, "txt_序号", "9");
                Ui.Find<CheckBox>(f, "cb_付款方式").Checked = false;
                Ui.Find<CheckBox>(f, "cb_收款方式").Checked = true;
                Ui.Click(f, "btn_Ok");
            }, "收入"));
            o = Mapper.First<o_Finance_ZiChan>("名称 = '房租'");
            Assert.Equal("9 0 1", o.序号 + " " + o.是否付款方式 + " " + o.是否收款方式);
        }

        [Fact]
        public void FrmD_InputZiChan_a_failed_save_shows_the_error_and_stays_open()
        {
            Sql("delete from Finance_ZiChan");
            // The 101-character name makes the insert fail. The shown error is expected to carry
            // PostgreSQL's SQLSTATE 22001 (value too long). The dialog returns Cancel and no row
            // is stored.
            Assert.Equal(DialogResult.Cancel, ZiChan("新增", null, f => { Type(f, "txt_名称", new string('长', 101)); Ui.Click(f, "btn_Ok"); }));
            Assert.Contains("22001", Ui.Messages.Single());
            Assert.Equal(0L, Sql("select count(*) from Finance_ZiChan"));
        }

        private static DialogResult Serial(string serial, Action<FrmD_rec_NowLib_serial> act)
        {
            // The remark starts as "旧", so the saved "返修" shows that the typed value is the one
            // written.
            FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = serial, str_备注 = "旧" };
            return Ui.Run(frm, () => act(frm));
        }

        [Fact]
        public void FrmD_rec_NowLib_serial_serial_remark_is_saved()
        {
            Sql("delete from NowLib_Serial; insert into NowLib_Serial (序列号, 备注) values ('SN001', '旧')");
            Assert.Equal(DialogResult.OK, Serial("SN001", f => { Type(f, "txt_备注", "返修"); Ui.Click(f, "btn_Ok"); }));
            Assert.Equal("返修", Sql("select 备注 from NowLib_Serial where 序列号 = 'SN001'"));
        }

        [Fact]
        public void FrmD_rec_NowLib_serial_an_empty_or_unknown_serial_is_refused_and_the_dialog_stays()
        {
            Sql("delete from NowLib_Serial");
            Assert.Equal(DialogResult.Cancel, Serial("", f => Ui.Click(f, "btn_Ok")));
            Assert.Equal(new[] { "【序列号】必须填写！" }, Ui.Messages);
            // A serial that is not in NowLib_Serial gives 保存失败 and the dialog stays open.
            Assert.Equal(DialogResult.Cancel, Serial("SN999", f => Ui.Click(f, "btn_Ok")));
            Assert.Equal(new[] { "保存失败！" }, Ui.Messages);
        }

        [Fact]
        public void Frm_帐套_lists_databases_switches_and_a_failed_switch_reverts()
        {
            // Touching Ui loads Setting.ini and connects, so db is the test database.
            Assert.NotNull(Ui.Messages);
            // The connected database is remembered so that finally can restore the settings file
            // and reconnect. Later tests must not end up on whatever database the failed switch
            // tried.
            string db = global_Set.sIniDataBase;
            try
            {
                Frm_帐套 frm = new Frm_帐套 { _conMsg = new Frame.Database.ConnectMsg() };
                Assert.Equal(DialogResult.OK, Ui.Run(frm, () => Pick(frm, db)));
                Assert.Equal(db, IniSetting.Read("Database", "Database", ""));

                Frm_帐套 fail = new Frm_帐套 { _conMsg = new Frame.Database.ConnectMsg() };
                // Switching to postgres fails and returns Cancel. The settings, the ini file and
                // the live connection all stay on the test database.
                Assert.Equal(DialogResult.Cancel, Ui.Run(fail, () => Pick(fail, "postgres")));
                Assert.Equal(db, global_Set.sIniDataBase);
                Assert.Equal(db, IniSetting.Read("Database", "Database", ""));
                Assert.Equal(db, Sql("select current_database()"));
            }
            finally
            {
                global_Set.sIniDataBase = db;
                global_Set.SaveAll_LocalSetting();
                base_db.dbFunction.IniConnect(new Frame.Database.ConnectMsg());
            }
        }

        private static void Pick(Frm_帐套 frm, string db)
        {
            DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_账套");
            // Single throws unless the test database is listed exactly once; the postgres row must
            // also be listed.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["帐套名称"].Value == db);
            Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["帐套名称"].Value == "postgres");
            // Setting CurrentCell selects the row that btn_Ok switches to.
            dgv.CurrentCell = row.Cells[0];
            Ui.Click(frm, "btn_Ok");
        }
    }
}
