/*
 * Drives the bill print entry points of ToPrint against rows inserted into the test database and
 * checks what each preview shows. Preview starts a 50 ms WinForms timer just before the print
 * call. The first tick that finds a visible Frm_PrintBase copies its template name, caption,
 * designer text, parameter list and bound rows into a Shot, then closes the form. A test therefore
 * gets null when no preview appeared. Setting rewrites one SysSetting row and reloads the server
 * settings before a print reads them, and Made inserts an entity and hands it back for its keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>The prints of bills (stock-in bills, sales slips, vouchers, stock-takes, receipts, purchase lists) on bills made in the test database.</summary>
    public class PrintBillTests
    {
        /// <summary>What a preview showed: its template name, caption, parameters, rows, and template text in design mode.</summary>
        private class Shot
        {
            /// <summary>
            /// Designer is null when the form holds no control named designer.
            /// </summary>
            public string PrintName, Caption, Designer;
            public List<string> Parameters;
            public DataTable Rows;

            /// <summary>
            /// Looks up a parameter in items shaped "name: value": for "票据号码: RK001" and name 票据号码
            /// it skips the name plus the two-character separator and gives RK001. It gives null
            /// when no item has that name, and SingleOrDefault throws if two items share it.
            /// </summary>
            public string this[string name]
            {
                get { return Parameters.Where(p => p.StartsWith(name + ": ")).Select(p => p.Substring(name.Length + 2)).SingleOrDefault(); }
            }
        }

        public PrintBillTests()
        {
            // Messages left by an earlier test would satisfy the Assert.Contains checks, so each
            // test starts with an empty list.
            Ui.Messages.Clear();
        }

        /// <summary>Runs the print and catches the preview it opens (null when it opens none), then closes it.</summary>
        private static Shot Preview(Action print)
        {
            Shot shot = null;
            // A WinForms timer ticks only while this thread pumps messages, so the snapshot is
            // taken from the message loop that runs during the print call.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Frm_PrintBase f = Application.OpenForms.OfType<Frm_PrintBase>().FirstOrDefault(x => x.Visible);
                // No visible preview yet: keep polling on the next tick.
                if (f == null) return;
                // Stopped before anything else so a later tick cannot snapshot a second form.
                timer.Stop();
                Control[] designer = f.Controls.Find("designer", true);
                shot = new Shot
                {
                    PrintName = f.PrintName,
                    Caption = f.Text,
                    Designer = designer.Length > 0 ? designer[0].Text : null,
                    Parameters = Ui.Find<ListBox>(f, "lst_Parameters").Items.Cast<string>().ToList(),
                    Rows = (DataTable)Ui.Find<DataGridView>(f, "grid_Rows").DataSource,
                };
                // Closed here so no preview stays open for the next call.
                f.Close();
            };
            // Started inside Ui.Host right before the print, so polling covers only this print.
            Ui.Host(new Label(), () => { timer.Start(); print(); });
            // Also stops the timer when no preview ever appeared; shot stays null then.
            timer.Stop();
            return shot;
        }

        private static void Setting(string name, string value)
        {
            // Deleting before inserting keeps a single row per setting name, whatever an earlier
            // test stored.
            base_db.dbFunction.ExecuteSQL("delete from SysSetting where 名称 = @p0", name);
            base_db.dbFunction.ExecuteSQL("insert into SysSetting (名称, 值) values (@p0, @p1)", name, value);
            // Reloaded so the print reads the new value rather than the one loaded before.
            global_Set.LoadAll_ServerSetting();
        }

        private static T Made<T>(T o)
        {
            // Returns the same instance so the tests can read its keys, such as SheetID or 供应商ID,
            // after the insert.
            Mapper.Insert(o);
            return o;
        }

        [Fact]
        public void print_入库单_stock_in_bill_previews_its_header_bank_details_and_amount_in_words()
        {
            // The footer setting must come back as the 报表脚注3 parameter.
            Setting("报表脚注3", "验收签字");
            o_Supplier sup = Made(new o_Supplier { 供应商名称 = "华东五金", 开户行 = "工商银行", 银行账号 = "6222001", 账户余额 = 1500.5m });
            o_Piao_In bill = Made(new o_Piao_In { 入库Type = "采购入库", 票据号码 = "RK001", 单据日期 = new DateTime(2026, 12, 1), 创建时间 = new DateTime(2026, 12, 1, 9, 0, 0),
                票据金额 = 1234.56m, 合计金额 = 1234.56m, 已付金额 = 1000, 未付金额 = 234.56m, 是否含税 = "是", 明细数 = 2, 供应商Id = sup.供应商ID });

            Shot shot = Preview(() => ToPrint.print_入库单(bill.SheetID, "采购入库"));
            Assert.Equal("采购打印", shot.PrintName);
            Assert.Equal("采购入库单", shot.Caption);
            Assert.Equal("RK001", shot["票据号码"]);
            Assert.Equal("2026-12-01", shot["单据日期"]);
            // A taxed bill (是否含税 = 是) shows its amount with the 【含税】 suffix; the draft test below
            // shows 不含税 for 否.
            Assert.Equal("1234.56元【含税】", shot["含税金额"]);
            // 1234.56 in words: 1234 yuan, then 5 jiao and 6 fen, after the figure with two
            // decimals.
            Assert.Equal("1234.56（壹仟贰佰叁拾肆元伍角陆分）", shot["全金额"]);
            Assert.Equal("234.56元", shot["未付金额"]);
            Assert.Equal("工商银行", shot["开户行"]);
            // The supplier balance 1500.5 is printed with two decimals.
            Assert.Equal("1500.50", shot["供应商账户金额"]);
            Assert.Equal("验收签字", shot["报表脚注3"]);
            // Its detail SQL is only the name p_采购打印: the database rejects it, so no rows.
            Assert.Contains(Ui.Messages, m => m.Contains("p_采购打印"));
            Assert.Null(shot.Rows);
        }

        [Fact]
        public void print_入库单_draft_kind_picks_the_template_and_no_bill_or_direct_print_opens_nothing()
        {
            // Ticks make the kind unique, so the insert into LibInOut_Type never meets a kind left
            // by an earlier run.
            string kind = "报损出库" + DateTime.Now.Ticks;
            base_db.dbFunction.ExecuteSQL("insert into LibInOut_Type (入库Type, a_出入库状态) values (@p0, '报损')", kind);
            o_Piao_In_Edit draft = Made(new o_Piao_In_Edit { 入库Type = kind, 票据号码 = "CG01", 合计金额 = 100, 是否含税 = "否" });
            Shot shot = Preview(() => ToPrint.print_入库单_草稿(draft.SheetID, kind));
            // The template name follows the 报损 status stored for the new kind.
            Assert.Equal("报损打印", shot.PrintName);
            Assert.Equal("不含税", shot["含税金额"]);
            // 100 has no jiao or fen, so its words end in 元整.
            Assert.Equal("100.00（壹佰元整）", shot["全金额"]);

            // No preview for a missing id (-1, or one 100000 past the draft), for a missing draft,
            // or for direct print of an existing bill.
            Assert.Null(Preview(() => ToPrint.print_入库单(-1, "")));
            Assert.Null(Preview(() => ToPrint.print_入库单(draft.SheetID + 100000, "")));
            Assert.Null(Preview(() => ToPrint.print_入库单_草稿(-1, "")));
            o_Piao_In bill = Made(new o_Piao_In { 入库Type = "采购入库" });
            Assert.Null(Preview(() => ToPrint.print_入库单(bill.SheetID, "", printType.prType_直接打印)));
        }

        [Fact]
        public void Amounts_in_words_keep_jiao_and_fen_with_one_zero_for_each_gap()
        {
            // 10005.07: one 零 covers the empty thousands, hundreds and tens, and another covers
            // the empty jiao before 柒分.
            Assert.Equal("壹万零伍元零柒分", YZ.de_To_CNInteger(10005.07m, false));
            // 100300: one 零 covers the empty thousands between 万 and 叁佰.
            Assert.Equal("壹拾万零叁佰元整", YZ.de_To_CNInteger(100300m, false));
            Assert.Equal("伍角整", YZ.de_To_CNInteger(0.5m, false));
            Assert.Equal("零元整", YZ.de_To_CNInteger(0m, false));
            Assert.Equal("负叁元贰角整", public_function.MoneyToChinese(-3.2m, false));
            // With true, 3.6 comes out as 肆元整: the fraction is rounded into whole yuan.
            Assert.Equal("肆元整", public_function.MoneyToChinese(3.6m, true));
            // de_To_fenge spaces out the characters of the uppercase text.
            Assert.Equal("贰 元 整", 借贷共同操作.de_To_fenge(借贷共同操作.de_To_大写("2")));
        }

        [Fact]
        public void print_销售单_sales_slip_shows_customer_lines_titles_and_POS_receipt_prints_directly()
        {
            Setting("报表标题1", "示范商贸");
            o_Customer cus = Made(new o_Customer { 顾客名称 = "张三商店" });
            o_Piao_Out piao = Made(new o_Piao_Out { PiaoNo = "XS01", SalID = cus.顾客ID, RecDate = new DateTime(2026, 12, 5), Money = 100 });
            base_db.dbFunction.ExecuteSQL("insert into Piao_Out_Detail (PiaoOutID, 商品名称, 数量, 金额) values (@p0, '螺丝', 2, 60), (@p0, '螺母', 4, 40)", piao.PiaoOutID);

            Shot shot = Preview(() => ToPrint.print_销售单(piao.PiaoOutID, "", true));
            Assert.Equal("销售单", shot.PrintName);
            Assert.Equal("示范商贸", shot["报表标题1"]);
            Assert.Equal("张三商店", shot["顾客"]);
            Assert.Equal("100.00", shot["金额"]);
            // The slip carries no amount in words; the POS receipt below does.
            Assert.Null(shot["大写金额"]);
            Assert.Equal(new[] { "螺丝", "螺母" }, shot.Rows.Rows.Cast<DataRow>().Select(r => r["商品名称"]));

            Shot pos = Preview(() => ToPrint.print_POS小票(piao.PiaoOutID, "", "", "", "", true, false, true));
            Assert.Equal("POS小票", pos.PrintName);
            Assert.Equal("壹佰元整", pos["大写金额"]);
            // The same call with its last flag false opens no preview.
            Assert.Null(Preview(() => ToPrint.print_POS小票(piao.PiaoOutID, "", "", "", "", true, false, false)));
            Assert.Null(Preview(() => ToPrint.print_销售单(-1, "", true)));
            Assert.Null(Preview(() => ToPrint.print_销售单(piao.PiaoOutID + 100000, "", true)));
        }

        [Fact]
        public void Reprints_send_their_placeholder_text_which_the_database_rejects()
        {
            Shot shot = Preview(() => ToPrint.print_销售单_重复打印(new List<int> { 1, 2 }));
            Assert.Null(shot.Rows);
            // The text the reprint sent appears in the reported database error.
            Assert.Contains(Ui.Messages, m => m.Contains("20191216"));
            // An empty id list opens no preview.
            Assert.Null(Preview(() => ToPrint.print_入库单_重复打印(new List<int>())));
        }

        [Fact]
        public void print_凭证_voucher_prints_its_record_shows_its_template_in_design_and_needs_an_id()
        {
            o_CanPrint rec = Made(new o_CanPrint { F_PrintName = "凭证" + DateTime.Now.Ticks });
            // The template file is named after the record's F_PrintName, which ticks make unique.
            // It is deleted in finally so ReportFolder keeps no test file.
            string template = Path.Combine(Frm_PrintBase.ReportFolder, rec.F_PrintName + ".grf");
            Directory.CreateDirectory(Frm_PrintBase.ReportFolder);
            File.WriteAllText(template, "Title=记账凭证");
            try
            {
                Shot shot = Preview(() => ToPrint.print_凭证(rec.F_ID.ToString()));
                // The preview's rows are the one o_CanPrint record picked by the id.
                Assert.Equal(rec.F_ID, shot.Rows.Rows.Cast<DataRow>().Single()["F_ID"]);
                Shot design = Preview(() => ToPrint.print_凭证(rec.F_ID.ToString(), printType.prType_设计));
                // Design mode shows the template file's own text.
                Assert.Equal("Title=记账凭证", design.Designer);
            }
            finally
            {
                File.Delete(template);
            }
            // An empty id gives the 请选择业务 message and no preview; -1, and an empty id in design
            // mode, open nothing either.
            Assert.Null(Preview(() => ToPrint.print_凭证("")));
            Assert.Contains("请选择业务", Ui.Messages);
            Assert.Null(Preview(() => ToPrint.print_凭证("-1")));
            Assert.Null(Preview(() => ToPrint.print_凭证("", printType.prType_设计)));

            // get_Print_凭证's SQL is the placeholder 财务凭证打印 + id: the database rejects it.
            o_PingZheng pz = Made(new o_PingZheng { 金额 = 520.5m });
            Assert.Null(ToPrint.get_Print_凭证("-1"));
            // For an existing voucher the query reaches the database and Npgsql raises
            // PostgresException, while -1 gives null.
            Assert.Throws<Npgsql.PostgresException>(() => ToPrint.get_Print_凭证(pz.凭证ID.ToString()));
        }

        [Fact]
        public void print_盘点单_stock_take_sheet_takes_the_stock_takes_date_when_its_batch_has_none()
        {
            o_PanDian pd = Made(new o_PanDian { 盘点日期 = new DateTime(2026, 11, 30) });
            o_PanDianPi pi = Made(new o_PanDianPi { 盘点ID = pd.盘点ID, LibID = 1, Remark = "月末盘点" });
            // The kinds, captions, parameter names and SQL are texts of the hidden table: they show as numbers.
            Shot shot = Preview(() => ToPrint.print_盘点单(pi.PanDianPiID, 1, "9206", ""));
            Assert.Equal("9216", shot.PrintName);
            Assert.Equal("77982", shot.Caption);
            // The batch is made without a date, so this parameter carries the parent stock take's
            // date.
            Assert.Equal(new DateTime(2026, 11, 30).ToString(), shot["82232"]);
            Assert.Equal("月末盘点", shot["82264"]);
            Assert.Null(shot.Rows);

            Assert.Null(Preview(() => ToPrint.print_盘点单(-1, 1, "9206", "")));
            // An empty kind opens no preview, as does a missing batch id.
            Assert.Null(Preview(() => ToPrint.print_盘点单(pi.PanDianPiID, 1, "", "")));
        }

        [Fact]
        public void print_收付款_receipt_prints_the_customer_and_the_amount_in_words()
        {
            o_Customer cus = Made(new o_Customer { 顾客名称 = "李四", 固定电话 = "021-555", 应收余额 = 88.8m });
            // 250.3 in words: 贰佰伍拾元 then 叁角, and with no fen it ends in 整.
            Shot shot = Preview(() => ToPrint.print_收付款(new o_YingSF_Rec { SalID = cus.顾客ID, LibType = "客户", RecNo = "SK01", PRICE = 250.3m }, printType.prType_预览_打印));
            Assert.Equal("李四", shot["82314"]);
            Assert.Equal("SK01", shot["52770"]);
            Assert.Equal("贰佰伍拾元叁角整", shot["82502"]);
            Assert.Equal("021-555", shot["52960"]);

            o_Piao_Out piao = Made(new o_Piao_Out { PiaoNo = "XS02", SalID = cus.顾客ID, Money = 12, Address = "北京路", Phone = "555" });
            // The sales-slip overload puts the customer name under a different parameter and
            // leaves the record overload's name parameter out.
            Shot slip = Preview(() => ToPrint.print_收付款(piao));
            Assert.Equal("李四", slip["82378"]);
            Assert.Equal("壹拾贰元整", slip["82502"]);
            // Address and phone are joined with nothing between them.
            Assert.Equal("北京路555", slip["52362"]);
            Assert.Null(slip["82314"]);

            // No customer (SalID 0) or a null slip opens no preview.
            Assert.Null(Preview(() => ToPrint.print_收付款(new o_YingSF_Rec { SalID = 0 }, printType.prType_预览_打印)));
            Assert.Null(Preview(() => ToPrint.print_收付款((o_Piao_Out)null)));
        }

        [Fact]
        public void print_采购清单打印_purchase_list_sums_the_bills_it_names()
        {
            o_Piao_In a = Made(new o_Piao_In { 合计金额 = 10.5m });
            o_Piao_In b = Made(new o_Piao_In { 合计金额 = 2 });
            // The id list is comma-wrapped, ",a,b,"; the sum is 10.5 + 2 = 12.5.
            Assert.Equal(12.5m, new db_Piao_In().get_money_SUM("," + a.SheetID + "," + b.SheetID + ","));
            Shot shot = Preview(() => ToPrint.print_采购清单打印("," + a.SheetID + "," + b.SheetID + ","));
            Assert.Equal("8624", shot.PrintName);
            // The preview still opens with its template, and the detail query's database error is
            // reported as a message.
            Assert.Contains(Ui.Messages, m => m.Contains("syntax error"));
            Assert.Null(Preview(() => ToPrint.print_采购清单打印("")));
        }
    }
}
