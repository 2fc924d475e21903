using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>A plain label.</summary>
    public class LBL : Label
    {
    }

    /// <summary>
    /// A button with its colour and text under their own names; a click also runs
    /// labelClickHanderl when one is set.
    /// </summary>
    public class MyButton : Button
    {
        public EventHandler labelClickHanderl;

        public Color ButtonColor { get { return BackColor; } set { BackColor = value; } }
        public string ButtonText { get { return Text; } set { Text = value; } }
        public Color GlowColor { get; set; }
        public bool isRoule { get; set; }
        public bool isClickRoule { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (labelClickHanderl != null) labelClickHanderl(this, e);
        }
    }

    /// <summary>A grid column of drop-down cells bound by DataPropertyName.</summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
    }
}
