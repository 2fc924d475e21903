// Stand-in for DevComponents DotNetBar (outside code that can't be had here): panels, labels,
// buttons, the balloon tip, the bar and the message box on their nearest WinForms parts, with
// only the members used.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx() { Style = new ItemStyle(); }
        public ItemStyle Style { get; private set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class LabelX : Label
    {
        public LabelX() { BackgroundStyle = new ElementStyle(); }
        public ElementStyle BackgroundStyle { get; private set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
        public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
        public int PaddingTop { get { return Padding.Top; } set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); } }

        /// <summary>
        /// Draws the text placed by TextAlignment and TextLineAlignment, cut off at the edges:
        /// Mono's Label leaves out a line that its height can't hold whole (a chip's column name).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (StringFormat format = new StringFormat { Alignment = TextAlignment, LineAlignment = TextLineAlignment })
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                if (!WordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
                e.Graphics.DrawString(Text, Font, brush, area, format);
            }
        }
    }

    public class ButtonX : Button
    {
        public ButtonX() { SubItems = new System.Collections.ArrayList(); }
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Tooltip { get; set; }
        public System.Collections.ArrayList SubItems { get; private set; }

        /// <summary>
        /// Runs the click as a press would, also while the button is hidden (a dialog whose
        /// button row is hidden still confirms through its OK button).
        /// </summary>
        public new void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// A button with a DialogResult closes its modal form after its Click handlers ran, so a
        /// handler that sets the form's DialogResult back to None keeps the form open. Mono would
        /// start closing the form as soon as the result is set, so there the result is held in
        /// the form's field while the handlers run, and set for real afterwards if it stands.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            FieldInfo held = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || held == null)
            {
                base.OnClick(e);
                return;
            }
            held.SetValue(form, result);
            DialogResult = DialogResult.None;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
            }
            DialogResult stands = (DialogResult)held.GetValue(form);
            if (stands != DialogResult.None && form.Visible)
            {
                held.SetValue(form, DialogResult.None);
                form.DialogResult = stands;
            }
        }
    }

    /// <summary>A control drawn from a background style.</summary>
    public class BaseItemControl : Control
    {
        public BaseItemControl() { BackgroundStyle = new ElementStyle(); }
        public ElementStyle BackgroundStyle { get; private set; }
    }

    /// <summary>A tool bar.</summary>
    public class Bar : ToolStrip
    {
    }

    /// <summary>A balloon with a caption and a text per control, shown when the mouse rests on it.</summary>
    public class BalloonTip : System.ComponentModel.Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();

        public BalloonTip()
        {
            tip.IsBalloon = true;
            tip.Popup += delegate(object sender, PopupEventArgs e)
            {
                string caption;
                tip.ToolTipTitle = e.AssociatedControl != null && captions.TryGetValue(e.AssociatedControl, out caption) ? caption : "";
            };
        }

        public bool AntiAlias { get; set; }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool ShowCloseButton { get; set; }

        public void SetBalloonCaption(Control control, string caption)
        {
            captions[control] = caption;
        }

        public void SetBalloonText(Control control, string text)
        {
            tip.SetToolTip(control, text);
        }

        public void ShowBalloon(Control control)
        {
            string caption;
            tip.ToolTipTitle = captions.TryGetValue(control, out caption) ? caption : "";
            tip.Show(tip.GetToolTip(control), control, 0, control.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    /// <summary>
    /// Mono also reports a mouse leave when a control appears under the mouse, so a control shown
    /// on mouse enter and hidden on leave flickers: the mouse has left only when it is off it.
    /// </summary>
    internal static class MonoMouse
    {
        internal static bool IsOff(Control control)
        {
            return !control.ClientRectangle.Contains(control.PointToClient(Cursor.Position));
        }
    }
}
