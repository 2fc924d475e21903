/*
 * Shows a date as text in an underlined label and, while the mouse is over it, puts a date picker
 * over the same area. Entering the label shows the picker unless read-only, and leaving the picker
 * hides it. Each change to the picker's value rewrites the label, so the label only mirrors the
 * picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class MyDateTimeInput : UserControl
    {
        /// <summary>
        /// Only gates the show and hide handlers; the picker starts hidden, so in read-only state
        /// it never appears.
        /// </summary>
        bool _isReadState;
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

        [Description("是否只读状态;如果是只读则不显示下拉框")]
        public bool isReadState
        {
            get { return _isReadState; }
            set { _isReadState = value; }
        }

        public DateTime getDateTime()
        {
            return this.dtp_日期.Value;
        }

        public void setDateTime(DateTime dt)
        {
            // Refreshes the label directly as well as through ValueChanged.
            this.dtp_日期.Value = dt;
            setTextFromPicker();
        }

        public MyDateTimeInput()
        {
            InitializeComponent();
        }

        private void MyDateTimeInput_Load(object sender, EventArgs e)
        {
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (!this.isReadState)
                this.dtp_日期.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            if(!this.isReadState)
                this.dtp_日期.Visible = false;
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            setTextFromPicker();
        }
        /// <summary>
        /// 从日期选择框赋值
        /// </summary>
        private void setTextFromPicker()
        {
            // Uses the same pattern as the picker's CustomFormat, so label and picker show the
            // date alike.
            txt_日期.Text =this.dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_日期
            // 
            this.txt_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.txt_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_日期.BackgroundStyle.Class = "";
            this.txt_日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_日期.LineColor = System.Drawing.Color.Blue;
            this.txt_日期.Location = new System.Drawing.Point(0, 0);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(150, 23);
            this.txt_日期.TabIndex = 43;
            this.txt_日期.MouseEnter += new System.EventHandler(this.txt_日期_MouseEnter);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F);
            this.dtp_日期.Format = default(DevComponents.Editors.eDateTimePickerFormat);
            this.dtp_日期.Location = new System.Drawing.Point(0, 0);
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(150, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 44;
            this.dtp_日期.Visible = false;
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // MyDateTimeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtp_日期);
            this.Controls.Add(this.txt_日期);
            this.Name = "MyDateTimeInput";
            this.Size = new System.Drawing.Size(150, 23);
            this.Load += new System.EventHandler(this.MyDateTimeInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
