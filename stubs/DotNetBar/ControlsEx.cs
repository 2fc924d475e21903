// Stand-in for DevComponents DotNetBar.Controls (outside code that can't be had here): the text
// box, combo box and grid on their WinForms controls, with only the members used.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new ElementStyle();
            MonoLineStyleElement = new ElementStyle();
            ButtonCustom = new InputButtonSettings();
        }
        public ElementStyle Border { get; private set; }
        public ElementStyle MonoLineStyleElement { get; private set; }
        public bool FocusHighlightEnabled { get; set; }
        public InputButtonSettings ButtonCustom { get; private set; }

        /// <summary>The mouse leaves the box only when it is off the box (see MonoMouse).</summary>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (MonoMouse.IsOff(this)) base.OnMouseLeave(e);
        }
    }

    /// <summary>
    /// A combo box. Set to draw its items itself (OwnerDrawFixed), it draws each item's text, and
    /// a ComboItem's image before it, so the list never shows blank.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Rectangle r = e.Bounds;
                ComboItem ci = item as ComboItem;
                if (ci != null && ci.Image != null)
                {
                    int h = r.Height - 2;
                    e.Graphics.DrawImage(ci.Image, r.Left + 1, r.Top + 1, h, h);
                    r = new Rectangle(r.Left + h + 4, r.Top, r.Width - h - 4, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, r, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }
}
