using System;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// A button that drops down the columns of its grid (in menuLocation's direction) to show or
    /// hide them; the columns named in _隐藏列 stay hidden and are not offered.
    /// TheHeaderText and TheEndText head and close the list when set.
    /// </summary>
    public class dgvToolButton : Button
    {
        public ToolStripDropDownDirection menuLocation { get; set; }
        public string TheHeaderText { get; set; }
        public string TheEndText { get; set; }
        /// <summary>Column names joined by ",".</summary>
        public string _隐藏列 { get; set; }
        /// <summary>The grid whose columns the button lists.</summary>
        public DataGridView dgv { get; set; }

        /// <summary>Hides the columns named in _隐藏列.</summary>
        public void Refresh_隐藏列()
        {
            if (dgv == null) return;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (IsKeptHidden(column)) column.Visible = false;
            }
        }

        private bool IsKeptHidden(DataGridViewColumn column)
        {
            return Array.IndexOf((_隐藏列 ?? "").Split(','), column.Name) >= 0;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dgv == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            if (!string.IsNullOrEmpty(TheHeaderText)) menu.Items.Add(TheHeaderText).Enabled = false;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (IsKeptHidden(column)) continue;
                DataGridViewColumn c = column;
                ToolStripMenuItem item = new ToolStripMenuItem(c.HeaderText) { Checked = c.Visible, CheckOnClick = true };
                item.CheckedChanged += delegate { c.Visible = item.Checked; };
                menu.Items.Add(item);
            }
            if (!string.IsNullOrEmpty(TheEndText)) menu.Items.Add(TheEndText).Enabled = false;
            menu.Show(this, new System.Drawing.Point(0, menuLocation.ToString().StartsWith("Above") ? 0 : Height), menuLocation);
        }
    }
}
