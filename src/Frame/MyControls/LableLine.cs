/*
 * Draws an underline across the bottom pixel row of a LabelX after the base paint, in LineColor
 * and as thick as the bottom border width but at least 1 pixel; an empty LineColor, the default,
 * draws nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>A label underlined in LineColor, as a field that reads like a line to write on.</summary>
    public class LableLine : DevComponents.DotNetBar.LabelX
    {
        private Color lineColor = Color.Empty;

        public LableLine(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Color LineColor
        {
            get { return lineColor; }
            // Invalidate makes the control repaint with the new colour.
            set { lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (lineColor.IsEmpty) return;
            using (Pen pen = new Pen(lineColor, System.Math.Max(1, BackgroundStyle.BorderBottomWidth)))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
