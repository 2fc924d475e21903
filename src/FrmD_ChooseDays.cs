/*
 * Shows a multi-select calendar dialog for picking a date range, passing the range in and out
 * through _dtFrom and _dtTo. Callers set both fields before showing it. Load copies them into the
 * calendar selection. OK, which every completed selection also triggers, copies the selection back
 * and sets DialogResult to OK. Days after today are drawn in silver and stop tracking the mouse.
 */
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_ChooseDays : Frame.FrmBaseDialog
    {
        public DateTime _dtFrom;
        public DateTime _dtTo;

        public FrmD_ChooseDays()
        {
            InitializeComponent();            
        }

        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // Opens the view five months back, so a June start shows January first.
            this.monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._dtTo = this.monthCalendarAdv_日期.SelectionEnd;
            this._dtFrom = this.monthCalendarAdv_日期.SelectionStart;
            this.DialogResult = DialogResult.OK;
        }

        private void monthCalendarAdv_日期_PaintLabel(object sender, DayPaintEventArgs e)
        {
            DayLabel day = sender as DayLabel;
            
            if (day == null)
            {
                return;
            }
            if (day.Date > DateTime.MinValue)
            {
                // Future days get background and silver text only; setting RenderParts to None
                // keeps default drawing from painting over them.
                if (day.Date > DateTime.Today)
                {
                    day.TrackMouse = false;
                    e.PaintBackground();
                    e.PaintText(Color.Silver);
                    e.RenderParts = eDayPaintParts.None;
                }
            }
        }

        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // A finished selection acts like pressing OK, so the dialog returns as soon as a range
            // is picked.
            btn_Ok.PerformClick();
        }
    }
}
