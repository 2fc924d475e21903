/*
 * A date range picker control: two date inputs hold the range, a drop-down menu fills them with
 * preset ranges counted from CurrentDate, and a button opens FrmD_ChooseDays to pick a range. The
 * public getters read the range straight from the inputs, and every change to either input raises
 * ValueChanged through Date_ValueChanged. Setting _CurrentDate also resets the range to that whole
 * day. Setting _IsHorizontal lays the child controls out in one row or two and pins the control to
 * the resulting size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{
    /// <summary>
    /// 日期区间选择控件，默认为横向排列，可作为工具栏使用。
    /// </summary>
    public partial class DateInterval : System.Windows.Forms.UserControl
    {
        #region 类型声明

        /// <summary>
        /// Handlers get no arguments and read _BeginDate or _EndDate themselves.
        /// </summary>
        public delegate void ValueChangeHanlder();

        #endregion

        #region 成员变量

        /// <summary>
        /// Mirrors of the last range written by this class; the public getters read the inputs
        /// instead, so these are not updated by edits typed into the inputs.
        /// </summary>
        private DateTime BeginDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;
        private DateTime CurrentDate = DateTime.Now;
        /// <summary>
        /// Set only by SetCurrentDate; Load checks it so a date passed in by the host is not
        /// overwritten with the clock.
        /// </summary>
        private bool IsCurrentDateSet = false;
        private bool IsHorizontal = true;

        /// <summary>
        /// 控件之间的间距
        /// </summary>
        private int iEdge = 5;

        #endregion

        #region 属性
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            set
            {
                // Writing the input fires its ValueChanged, which in turn raises this control's
                // ValueChanged.
                dtp_From.Value = BeginDate = value;
            }

            get
            {
                // Comes from the input, so it includes any time part, such as 23:59:59 from a
                // preset.
                return dtp_From.Value;
            }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            set
            {
                dtp_To.Value = EndDate = value;
            }

            get
            {
                return dtp_To.Value;
            }
        }

        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            set
            {
                // Besides storing the anchor date, this overwrites both range inputs.
                SetCurrentDate(value);
            }

            get
            {
                // The menu presets count back from this value.
                return CurrentDate;
            }
        }

        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            get
            {
                return IsHorizontal;
            }
            set
            {
                SetHorizontal(value);
            }
        }

        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            // Copying to a local keeps an unsubscribe between the null check and the call from
            // nulling the delegate mid-call.
            ValueChangeHanlder handler = ValueChanged;

            if (handler != null)
                handler();
        }

        public string _strBeginDate
        {
            get
            {
                // Only the date part is returned; the time is dropped.
                return dtp_From.Value.ToString("yyyy-MM-dd");
            }
        }

        public string _strEndDate
        {
            get
            {
                return dtp_To.Value.ToString("yyyy-MM-dd");
            }
        }
        #endregion

        #region 构造函数和析构函数
        public DateInterval()
        {
            InitializeComponent();

            CurrentDate = BeginDate = EndDate = DateTime.Now;
            // No handler can be attached yet, so the ValueChanged raised here reaches nobody.
            dtp_From.Value = dtp_To.Value = DateTime.Now;
        }
        #endregion

        #region 自定义事件
        /// <summary>
        /// 加载时设置当前控件的日期值
        /// </summary>
        private void DateInterval_Load(object sender, EventArgs e)
        {
            // At design time the clock is not read, so the designer does not persist a value.
            if (DesignMode)
            {
                return;
            }

            // A current date the host passed in before Load is kept.
            if (!IsCurrentDateSet)
            {
                CurrentDate = DateTime.Now;
            }
        }

        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;
            IsCurrentDateSet = true;

            // The string round trip keeps only the day: a value at 14:20 gives a start of 00:00:00
            // and, on the next line, an end of 23:59:59 on the same day.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd"));
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }

        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;

            // The size limits are cleared so Width and Height can change; they are pinned again to
            // the new size at the end.
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimumSize = new System.Drawing.Size(0, 0);

            // Anchors are cleared so that resizing the control below does not shift children while
            // they are placed.
            btn_日期区间.Anchor = System.Windows.Forms.AnchorStyles.None;
            btn_Menu.Anchor = System.Windows.Forms.AnchorStyles.None;
            dtp_To.Anchor = System.Windows.Forms.AnchorStyles.None;
            lb_至.Anchor = System.Windows.Forms.AnchorStyles.None;
            dtp_From.Anchor = System.Windows.Forms.AnchorStyles.None;

            if (true == IsHorizontal)
            {
                // With the designer sizes: 120 + 120 + 20 + 20 + 20 + 5 × 4 = 320 wide by 23 high,
                // matching the designer's fixed size.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + (iEdge * 4);
                this.Height = dtp_From.Height;

                btn_日期区间.Top = 0;
                btn_Menu.Top = 0;
                dtp_To.Top = 0;
                lb_至.Top = 0;
                dtp_From.Top = 0;

                dtp_From.Left = 0;
                // Left to right: From at 0, 至 at 125, To at 150, menu button at 275 and range
                // button at 300, which are the designer positions.
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;
            }
            else
            {
                // Two rows: 20 + 120 + 20 + 10 = 170 wide by 46 high. Row one holds From and the
                // range button; row two holds 至, To and the menu button.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + (iEdge * 2);
                this.Height = dtp_From.Height * 2;

                btn_日期区间.Top = 0;
                dtp_From.Top = 0;
                lb_至.Left = 0;
                dtp_To.Left = lb_至.Width + iEdge;
                dtp_From.Left = dtp_To.Left;

                btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                dtp_To.Top = btn_Menu.Top;
                lb_至.Top = btn_Menu.Top;

                btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;
                btn_Menu.Left = btn_日期区间.Left;
            }

            // Anchors are restored so the date inputs stretch with the width and the buttons stay
            // on the right edge.
            lb_至.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dtp_From.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtp_To.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btn_日期区间.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_Menu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
            // The size is pinned so that any later resize is refused.
            this.MinimumSize = this.MaximumSize;
        }
        #endregion

        #region 按钮和菜单的事件
        /// <summary>
        /// 菜单
        /// </summary>
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button.
            Menu_Main.Show(btn_Menu, new Point(0, btn_Menu.Height));
        }

        /// <summary>
        /// 菜单项被点击，进行事件处理
        /// </summary>
        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The first day of CurrentDate's month, rebuilt from text. The 本月 preset uses it, and
            // so does the 上月 end date.
            DateTime firstDay = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM") + "-01");

            // Presets are matched by the menu item's displayed text, so renaming an item's Text
            // silently disables its preset.
            switch (e.ClickedItem.Text)
            {
                case "今天":    //今天
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd"));
                    break;

                case "昨天":    //昨天
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;

                case "前天":    //前天
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd"));
                    break;

                case "最近一周":    //一周
                    // Six days back plus the current day makes a seven-day range.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6).ToString("yyyy-MM-dd"));
                    break;

                case "最近一月":    //一月
                    // AddMonths clamps to the shorter month, so a 31st becomes the 30th, or the
                    // 28th or 29th when the earlier month is February.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd"));
                    break;

                case "本月":    //本月
                    dtp_From.Value = firstDay;
                    break;

                case "上月":    //上月
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM") + "-01");
                    break;
            }

            // The end date is chosen separately. For these four presets it is the actual clock
            // time, not CurrentDate.
            switch (e.ClickedItem.Text)
            {
                case "今天":
                case "最近一周":
                case "最近一月":
                case "本月":
                    dtp_To.Value = DateTime.Now;
                    break;

                case "昨天":
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;

                case "前天":
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;

                case "上月":
                    // Going one day back from the first of this month gives the last day of the
                    // previous month, whether that is the 28th, 29th, 30th or 31st.
                    dtp_To.Value = Convert.ToDateTime(firstDay.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
            }

            // Each input change above has already raised ValueChanged, so one menu pick can notify
            // subscribers twice.
            BeginDate = dtp_From.Value;
            EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 日期区间
        /// </summary>
        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays dlg;
            dlg = new FrmD_ChooseDays();

            // The current range is passed to the dialog only if it starts on or after the first of
            // the month five months back and ends no later than now. Otherwise the dialog keeps
            // its own values.
            if (dtp_From.Value >= DateTime.Parse(DateTime.Now.AddMonths(-5).ToString("yyyy-MM") + "-01")
                && dtp_To.Value <= DateTime.Now)
            {
                dlg._dtFrom = dtp_From.Value;
                dlg._dtTo = dtp_To.Value;
            }

            // Cancel leaves the range untouched. Any other result copies the dialog's range into
            // both inputs.
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                dlg.Dispose();
                return;
            }

            dtp_From.Value = dlg._dtFrom;
            dtp_To.Value = dlg._dtTo;
            dlg.Dispose();
        }
        #endregion

        #region 数据选择值发生更改
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Both date inputs are wired to this handler, so it runs for a change to either end.
            FireValueChanged();
        }
        #endregion
    }
}
