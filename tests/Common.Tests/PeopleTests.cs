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
            Assert.NotNull(Ui.Messages);
            return base_db.dbFunction.ExecuteScalar(sql, values);
        }

        /// <summary>Once a dialog T shows up (opened from inside another), runs act on it.</summary>
        private static void When<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                act(f);
            };
            timer.Start();
        }

        private static void Type(Form f, string name, string text)
        {
            Ui.Find<Control>(f, name).Text = text;
        }

        [Fact]
        public void J34_supplier_is_picked_by_pinyin()
        {
            Sql("delete from Supplier; insert into Supplier (供应商名称, 拼音码, 联系人) values ('华丰布业', 'HFBY', '王'), ('宏达辅料', 'HDFL', '李'), ('永新', 'YX', '赵')");
            MyChooseSupplier ctl = new MyChooseSupplier();
            Ui.Host(ctl, () =>
            {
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

        private static DialogResult Serial(string serial, Action<FrmD_rec_NowLib_serial> act)
        {
            FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = serial, str_备注 = "旧" };
            return Ui.Run(frm, () => act(frm));
        }

        [Fact]
        public void J13_serial_remark_is_saved()
        {
            Sql("delete from NowLib_Serial; insert into NowLib_Serial (序列号, 备注) values ('SN001', '旧')");
            Assert.Equal(DialogResult.OK, Serial("SN001", f => { Type(f, "txt_备注", "返修"); Ui.Click(f, "btn_Ok"); }));
            Assert.Equal("返修", Sql("select 备注 from NowLib_Serial where 序列号 = 'SN001'"));
        }

        [Fact]
        public void J13_an_empty_or_unknown_serial_is_refused_and_the_dialog_stays()
        {
            Sql("delete from NowLib_Serial");
            Assert.Equal(DialogResult.Cancel, Serial("", f => Ui.Click(f, "btn_Ok")));
            Assert.Equal(new[] { "【序列号】必须填写！" }, Ui.Messages);
            Assert.Equal(DialogResult.Cancel, Serial("SN999", f => Ui.Click(f, "btn_Ok")));
            Assert.Equal(new[] { "保存失败！" }, Ui.Messages);
        }

        [Fact]
        public void J21_lists_databases_switches_and_a_failed_switch_reverts()
        {
            string db = global_Set.sIniDataBase;
            try
            {
                Frm_帐套 frm = new Frm_帐套 { _conMsg = new Frame.Database.ConnectMsg() };
                Assert.Equal(DialogResult.OK, Ui.Run(frm, () => Pick(frm, db)));
                Assert.Equal(db, IniSetting.Read("Database", "Database", ""));

                Frm_帐套 fail = new Frm_帐套 { _conMsg = new Frame.Database.ConnectMsg() };
                Assert.Equal(DialogResult.Cancel, Ui.Run(fail, () => Pick(fail, "postgres")));
                Assert.Equal(db, global_Set.sIniDataBase);
                Assert.Equal(db, IniSetting.Read("Database", "Database", ""));
                Assert.Equal(db, Sql("select current_database()"));
            }
            finally
            {
                global_Set.sIniDataBase = db;
                base_db.dbFunction.IniConnect(new Frame.Database.ConnectMsg());
            }
        }

        private static void Pick(Frm_帐套 frm, string db)
        {
            DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_账套");
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["帐套名称"].Value == db);
            Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["帐套名称"].Value == "postgres");
            dgv.CurrentCell = row.Cells[0];
            Ui.Click(frm, "btn_Ok");
        }
    }
}
