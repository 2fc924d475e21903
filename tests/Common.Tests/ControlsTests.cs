/*
 * Drives the WinForms dialogs and user controls through their own controls: it sets values, clicks
 * buttons by name, and then checks the dialog result, the public fields the forms fill and the
 * messages gathered in Ui.Messages. Two tests use Pick, which raises a calendar's selection event
 * through reflection so that the form reacts as it would to a click. The DateInterval test starts
 * a timer before a blocking button click. The timer answers the nested day-picker dialog while it
 * is open, and the assertions run after that dialog closes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Common.Tests
{
    public class ControlsTests
    {
        /// <summary>Picks a range on a calendar as a click does: the selection, then DateSelected.</summary>
        private static void Pick(MonthCalendarAdv calendar, DateTime from, DateTime to)
        {
            // SetSelectionRange alone only moves the selection and does not reach the form's
            // date-selected handler, so the protected OnDateSelected is raised next with the same
            // range.
            calendar.SetSelectionRange(from, to);
            // OnDateSelected is non-public, so it is found with NonPublic | Instance binding
            // flags. If the name were not found, GetMethod would return null and the Invoke call
            // would throw.
            typeof(MonthCalendarAdv).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(calendar, new object[] { new DateRangeEventArgs(from, to) });
        }

        [Fact]
        public void FrmD_EditTiaoMa_codes_are_added_renamed_and_deleted_in_the_comma_text()
        {
            FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
            // txt_Hide carries the codes as comma-separated text. The form loads "a,b" into the
            // list on open and writes the list back into the same box on OK.
            frm.txt_Hide.Text = "a,b";
            DialogResult result = Ui.Run(frm, () =>
            {
                ListBox list = Ui.Find<ListBox>(frm, "lst_Main");
                TextBox code = Ui.Find<TextBox>(frm, "txt_条码");
                Assert.Equal(new[] { "a", "b" }, list.Items.Cast<string>());
                code.Text = "c";
                Ui.Click(frm, "btn_新增");
                // Adding "a" again is refused with the first expected message, and the list stays
                // a, b, c.
                code.Text = "a";
                Ui.Click(frm, "btn_新增");
                // With nothing selected, the delete button shows the second expected message and
                // removes nothing.
                list.SelectedIndex = -1;
                Ui.Click(frm, "btn_删除");
                // Renaming is deleting the old code and adding the new one.
                list.SelectedItem = "a";
                Ui.Click(frm, "btn_删除");
                code.Text = "a2";
                Ui.Click(frm, "btn_新增");
                code.Text = "6905";
                // Enter in the code box adds the code as the add button does. Both the key and its
                // '\r' character are passed.
                Ui.Key(code, Keys.Enter, '\r');
                Ui.Click(frm, "btn_Ok");
            });
            Assert.Equal(DialogResult.OK, result);
            // Trace: a,b → add c → delete a → add a2 → add 6905 leaves b, c, a2, 6905. The text
            // written back puts a comma before and after each code.
            Assert.Equal(",b,c,a2,6905,", frm.txt_Hide.Text);
            // Only these two messages are expected, so the successful adds, deletes and OK show
            // none.
            Assert.Equal(new[] { "Frm标准单位_该条码已经存在！请檫写其他条码", "Frm标准单位_请先选中要删除的一条记录" }, Ui.Messages);
        }

        [Fact]
        public void FrmD_ChooseDays_returns_the_picked_range_and_future_days_cannot_be_picked()
        {
            FrmD_ChooseDays frm = new FrmD_ChooseDays();
            DateTime today = DateTime.Today;
            DialogResult result = Ui.Run(frm, () =>
            {
                MonthCalendarAdv calendar = frm.monthCalendarAdv_日期;
                // A range lying wholly after today is pulled back, so its start ends up on or
                // before today.
                calendar.SetSelectionRange(today.AddDays(1), today.AddDays(2));
                Assert.True(calendar.SelectionStart <= today);
                // A range that straddles today keeps its start, but its end is clipped to today.
                calendar.SetSelectionRange(today.AddDays(-3), today.AddDays(4));
                Assert.Equal(today, calendar.SelectionEnd.Date);
                // Picking a past range raises the selection event, which closes the dialog with
                // OK.
                Pick(calendar, today.AddDays(-9), today.AddDays(-2));
            });
            Assert.Equal(DialogResult.OK, result);
            // _dtFrom and _dtTo hold the picked range. They are compared by date only.
            DateTime from = frm._dtFrom, to = frm._dtTo;
            Assert.Equal(today.AddDays(-9), from.Date);
            Assert.Equal(today.AddDays(-2), to.Date);
        }

        [Fact]
        public void FrmD_购买促销数量_a_quantity_below_1_is_refused_and_the_dialog_stays()
        {
            FrmD_购买促销数量 frm = new FrmD_购买促销数量();
            DialogResult result = Ui.Run(frm, () =>
            {
                TextBox box = Ui.Find<TextBox>(frm, "txt_购买促销数量");
                // The quantity box opens at 1.
                Assert.Equal("1", box.Text);
                box.Text = "0";
                Ui.Click(frm, "btn_Ok");
                // After 0 is refused, the dialog is still visible; this is the only message the
                // run expects.
                Assert.True(frm.Visible);
                box.Text = "3";
                Ui.Click(frm, "btn_Ok");
            });
            Assert.Equal(DialogResult.OK, result);
            // The accepted text "3" ends up as the integer in _int_购买促销数量.
            Assert.Equal(3, frm._int_购买促销数量);
            Assert.Equal(new[] { "[购买促销数量]，一般设置为1。" }, Ui.Messages);
        }

        [Fact]
        public void DateInterval_presets_set_the_range_and_the_calendar_button_opens_the_day_picker()
        {
            // The presets count from the current date the host passes in, as a designer does before Load.
            DateTime day = new DateTime(2024, 3, 15);
            // A fixed day of 2024-03-15 makes every preset's result known in advance.
            DateInterval bar = new DateInterval { _CurrentDate = day };
            int changes = 0;
            bar.ValueChanged += delegate { changes++; };
            Ui.Host(bar, () =>
            {
                DateTime today = DateTime.Today;
                // Menu_Main is private, so the menu is read by reflection to reach its preset
                // items.
                ContextMenuStrip menu = (ContextMenuStrip)typeof(DateInterval).GetField("Menu_Main", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
                // Raising the strip's protected OnItemClicked with the item whose Text matches
                // runs the preset as a click would. First throws if no item has that text.
                Action<string> preset = text => typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text == text)) });
                preset("昨天");
                // Yesterday from 2024-03-15 runs from 2024-03-14 00:00:00 to 23:59:59 of the same
                // day.
                Assert.Equal(day.AddDays(-1), bar._BeginDate);
                Assert.Equal(day.AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59), bar._EndDate);
                Assert.True(changes >= 2);
                preset("上月");
                // Last month from March 2024 is February of a leap year, so the end falls on the
                // 29th at 23:59:59.
                Assert.Equal(new DateTime(2024, 2, 1), bar._BeginDate);
                Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), bar._EndDate);

                // The click on btn_日期区间 blocks while FrmD_ChooseDays is shown modally. This timer,
                // started before the click, ticks every 300 ms on the UI thread, finds the open
                // dialog and picks a range in it.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    FrmD_ChooseDays dlg = Application.OpenForms.OfType<FrmD_ChooseDays>().FirstOrDefault();
                    // Ticks that come before the dialog is visible just wait for the next tick.
                    if (dlg == null || !dlg.Visible) return;
                    // The timer is stopped before the pick so that the range is picked only once.
                    timer.Stop();
                    // The pick uses DateTime.Today rather than the fixed day, because the day
                    // picker clips ranges against the real today.
                    Pick(dlg.monthCalendarAdv_日期, today.AddDays(-5), today.AddDays(-4));
                };
                timer.Start();
                Ui.Click(bar, "btn_日期区间");
                // Once the dialog closes, the bar holds the picked range as yyyy-MM-dd strings.
                Assert.Equal(today.AddDays(-5).ToString("yyyy-MM-dd"), bar._strBeginDate);
                Assert.Equal(today.AddDays(-4).ToString("yyyy-MM-dd"), bar._strEndDate);
            });
        }

        [Fact]
        public void MyDateTimeInput_and_MyTextBoxLine_labels_show_what_their_editors_hold()
        {
            MyDateTimeInput date = new MyDateTimeInput();
            Ui.Host(date, () =>
            {
                Label label = Ui.Find<Label>(date, "txt_日期");
                date.setDateTime(new DateTime(2026, 11, 5));
                Assert.Equal("2026-11-05", label.Text);
                // Setting the picker's value directly also updates the label, so the label follows
                // the picker itself and not only setDateTime.
                Ui.Find<DateTimePicker>(date, "dtp_日期").Value = new DateTime(2026, 11, 6);
                Assert.Equal("2026-11-06", label.Text);
                Assert.Equal(new DateTime(2026, 11, 6), date.getDateTime());
            });

            MyTextBoxLine line = new MyTextBoxLine();
            Ui.Host(line, () =>
            {
                line.setText("甲乙");
                Assert.Equal("甲乙", Ui.Find<Label>(line, "label").Text);
                Ui.Find<TextBox>(line, "txtBox").Text = "丙";
                Assert.Equal("丙", Ui.Find<Label>(line, "label").Text);
                Assert.Equal("丙", line.getText());

                // The mouse resting on the label shows the box once; Mono's leave as it appears doesn't hide it.
                TextBox box = Ui.Find<TextBox>(line, "txtBox");
                int changes = 0;
                System.Drawing.Point was = Cursor.Position;
                // A second visibility change would mean the box showed and then hid again. Putting
                // the cursor back at that point stops the hover, and the count check then fails.
                box.VisibleChanged += delegate { if (++changes > 1) Cursor.Position = was; };
                // This moves the mouse over the middle of the control, 5 px from its top, where
                // the label sits.
                Cursor.Position = line.PointToScreen(new System.Drawing.Point(line.Width / 2, 5));
                // Thirty rounds of DoEvents with a 10 ms sleep, about 300 ms in all, let the hover
                // messages be handled.
                for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Cursor.Position = was;
                Assert.True(box.Visible);
                Assert.Equal(1, changes);
            });
        }
    }
}
