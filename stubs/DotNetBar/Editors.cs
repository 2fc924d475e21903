// Stand-in for DevComponents DotNetBar's editors (DevComponents.Editors and
// .Editors.DateTimeAdv; outside code that can't be had here): the combo item, the date input
// and the month calendar on their WinForms controls, with only the members used.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Custom, Long }

    /// <summary>An item of a combo box: its text (what the combo shows and ToString gives) and image.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Settings of an input control's button.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDayPaintParts { None, All }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>One day of a month calendar, as its PaintLabel handlers see it.</summary>
    public class DayLabel
    {
        public DayLabel(DateTime date)
        {
            Date = date;
            TrackMouse = true;
        }
        public DateTime Date { get; private set; }
        /// <summary>False: the day does not answer the mouse, so it can't be picked.</summary>
        public bool TrackMouse { get; set; }
    }

    /// <summary>
    /// Drawing of one day's cell: the handler may paint the background and the day number itself;
    /// RenderParts None stops the calendar's own drawing of the day afterwards.
    /// </summary>
    public class DayPaintEventArgs : EventArgs
    {
        private readonly Graphics graphics;
        private readonly Rectangle bounds;
        private readonly MonthCalendarAdv calendar;
        private readonly DateTime date;

        internal DayPaintEventArgs(Graphics graphics, Rectangle bounds, MonthCalendarAdv calendar, DateTime date)
        {
            this.graphics = graphics;
            this.bounds = bounds;
            this.calendar = calendar;
            this.date = date;
            RenderParts = eDayPaintParts.All;
        }

        public eDayPaintParts RenderParts { get; set; }

        public void PaintBackground()
        {
            if (graphics == null) return;
            using (Brush brush = new SolidBrush(calendar.BackColor)) graphics.FillRectangle(brush, bounds);
        }

        public void PaintText(Color color)
        {
            if (graphics == null) return;
            TextRenderer.DrawText(graphics, date.Day.ToString(), calendar.Font, bounds, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>Settings of the calendar a date input drops down.</summary>
    public class MonthCalendarItem
    {
        public MonthCalendarItem()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
        }
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }
    }

    /// <summary>
    /// A date input. Its Text is "" while it holds no date, else the date as text that
    /// Convert.ToDateTime reads; setting Text to "" empties it, and it shows blank until a date
    /// is set or picked.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat format;
        private string customFormat;
        private bool empty;

        public DateTimeInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new MonthCalendarItem();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ShowFormat();
        }

        public bool AllowEmptyState { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public InputButtonSettings ButtonDropDown { get; private set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public MonthCalendarItem MonthCalendar { get; private set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ShowFormat(); }
        }

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ShowFormat(); }
        }

        public override string Text
        {
            get { return empty ? "" : Value.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    empty = true;
                    ShowFormat();
                }
                else
                {
                    Value = Convert.ToDateTime(value);
                    SetFilled();
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            SetFilled();
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            SetFilled();
            base.OnCloseUp(eventargs);
        }

        /// <summary>
        /// The mouse leaves the input only when it is off the input (Mono also reports a leave
        /// when the input appears under the mouse).
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (MonoMouse.IsOff(this)) base.OnMouseLeave(e);
        }

        private void SetFilled()
        {
            if (empty)
            {
                empty = false;
                ShowFormat();
            }
        }

        private void ShowFormat()
        {
            base.Format = DateTimePickerFormat.Custom;
            if (empty)
                base.CustomFormat = " ";
            else if (format == eDateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat))
                base.CustomFormat = customFormat;
            else
                base.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
        }
    }

    /// <summary>
    /// A month calendar that draws its day numbers itself, through its PaintLabel handlers
    /// (libgdiplus leaves the WinForms calendar's numbers out). Before a picked range is taken it
    /// asks them about each day; a day whose label stops tracking the mouse can't be picked, so
    /// the range ends before it (or the pick is undone when it starts on one).
    /// </summary>
    public class MonthCalendarAdv : System.Windows.Forms.MonthCalendar
    {
        private DateTime keptStart, keptEnd;
        private bool trimming, fitting, refused;
        private Dictionary<DateTime, Rectangle> cells;
        private Size cellsSize;
        private DateTime cellsStart;

        public MonthCalendarAdv()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
            keptStart = base.SelectionStart;
            keptEnd = base.SelectionEnd;
        }

        public event DayPaintEventHandler PaintLabel;

        public DateTime[] AnnuallyMarkedDates { get { return AnnuallyBoldedDates; } set { AnnuallyBoldedDates = value; } }
        public DateTime[] MarkedDates { get { return BoldedDates; } set { BoldedDates = value; } }
        public DateTime[] MonthlyMarkedDates { get { return MonthlyBoldedDates; } set { MonthlyBoldedDates = value; } }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public bool MultiSelect { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }

        /// <summary>The first month shown: the calendar scrolls there, keeping the selection.</summary>
        public DateTime DisplayMonth
        {
            get { return GetDisplayRange(true).Start; }
            set
            {
                if (value < MinDate || value > MaxDate) return;
                DateTime start = base.SelectionStart, end = base.SelectionEnd;
                trimming = true;
                SetDate(new DateTime(value.Year, value.Month, 1));
                SetSelectionRange(start, end);
                trimming = false;
            }
        }

        /// <summary>A date outside the calendar's range (as DateTime.MinValue) leaves the selection.</summary>
        public new DateTime SelectionStart
        {
            get { return base.SelectionStart; }
            set { if (value >= MinDate && value <= MaxDate) base.SelectionStart = value; }
        }

        public new DateTime SelectionEnd
        {
            get { return base.SelectionEnd; }
            set { if (value >= MinDate && value <= MaxDate) base.SelectionEnd = value; }
        }

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            if (!trimming)
            {
                DateTime start = base.SelectionStart.Date, end = start;
                trimming = true;
                refused = !Pickable(start);
                if (refused)
                {
                    SetSelectionRange(keptStart, keptEnd);
                }
                else
                {
                    while (end < base.SelectionEnd.Date && Pickable(end.AddDays(1))) end = end.AddDays(1);
                    if (end != base.SelectionEnd.Date) SetSelectionRange(start, end);
                }
                trimming = false;
                keptStart = base.SelectionStart;
                keptEnd = base.SelectionEnd;
            }
            base.OnDateChanged(new DateRangeEventArgs(base.SelectionStart, base.SelectionEnd));
        }

        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            bool take = !refused && Pickable(drevent.Start.Date);
            refused = false;
            if (take)
                base.OnDateSelected(new DateRangeEventArgs(base.SelectionStart, base.SelectionEnd));
        }

        private bool Pickable(DateTime day)
        {
            DayPaintEventHandler handler = PaintLabel;
            if (handler == null) return true;
            DayLabel label = new DayLabel(day);
            handler(label, new DayPaintEventArgs(null, Rectangle.Empty, this, day));
            return label.TrackMouse;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitMonths();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitMonths();
        }

        /// <summary>
        /// Shows as many months as the room it is given holds (a docked calendar's room is its
        /// parent's); the WinForms calendar then sizes itself to those months.
        /// </summary>
        private void FitMonths()
        {
            Size month = SingleMonthSize;
            if (fitting || month.Width <= 0 || month.Height <= 0) return;
            Size room = Dock == DockStyle.Fill && Parent != null ? Parent.DisplayRectangle.Size : Size;
            Size fits = new Size(Math.Max(1, (room.Width + 6) / (month.Width + 6)), Math.Max(1, (room.Height - 17) / (month.Height + 6)));
            fitting = true;
            if (fits != CalendarDimensions) CalendarDimensions = fits;
            fitting = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SelectionRange selected = SelectionRange;
            foreach (KeyValuePair<DateTime, Rectangle> cell in DayCells())
            {
                DayPaintEventArgs args = new DayPaintEventArgs(e.Graphics, cell.Value, this, cell.Key);
                DayPaintEventHandler handler = PaintLabel;
                if (handler != null) handler(new DayLabel(cell.Key), args);
                if (args.RenderParts == eDayPaintParts.None) continue;
                bool isSelected = cell.Key >= selected.Start.Date && cell.Key <= selected.End.Date;
                bool inMonth = HitTest(cell.Value.Left + cell.Value.Width / 2, cell.Value.Top + cell.Value.Height / 2).HitArea == HitArea.Date;
                args.PaintText(isSelected ? SystemColors.HighlightText : inMonth ? ForeColor : TrailingForeColor);
            }
        }

        /// <summary>Where each shown day sits, found by hit-testing the control; kept until the view moves.</summary>
        private Dictionary<DateTime, Rectangle> DayCells()
        {
            DateTime start = GetDisplayRange(false).Start;
            if (cells != null && cellsSize == Size && cellsStart == start) return cells;
            Dictionary<DateTime, Rectangle> found = new Dictionary<DateTime, Rectangle>();
            for (int y = 0; y < Height; y += 2)
            {
                for (int x = 0; x < Width; x += 2)
                {
                    HitTestInfo hit = HitTest(x, y);
                    if (hit.HitArea != HitArea.Date && hit.HitArea != HitArea.PrevMonthDate && hit.HitArea != HitArea.NextMonthDate) continue;
                    Rectangle r, dot = new Rectangle(x, y, 2, 2);
                    found[hit.Time.Date] = found.TryGetValue(hit.Time.Date, out r) ? Rectangle.Union(r, dot) : dot;
                }
            }
            cells = found;
            cellsSize = Size;
            cellsStart = start;
            return cells;
        }
    }
}
