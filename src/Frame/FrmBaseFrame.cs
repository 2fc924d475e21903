/*
 * Builds the caption bar that every dialog inherits: panel_Top, docked on top, holds the caption
 * label, a right-docked panel with a close button, and a small button named btn_导航. The close
 * button and btn_导航 start hidden. Because the close button's DialogResult is set, a form that
 * shows it gets a button that closes the dialog with Cancel. The form is fixed-size, has no
 * maximise or minimise box, and opens centred on its parent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Base frame of the dialogs: a caption bar on top holding lb_Caption and the close button.
    /// </summary>
    public class FrmBaseFrame : Form
    {
        protected internal DevComponents.DotNetBar.PanelEx panel_Top;
        protected internal DevComponents.DotNetBar.LabelX lb_Caption;
        protected internal DevComponents.DotNetBar.PanelEx panel_Close;
        protected internal DevComponents.DotNetBar.ButtonX btn_Close;
        protected internal DevComponents.DotNetBar.ButtonX btn_导航;

        public FrmBaseFrame()
        {
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.lb_Caption = new DevComponents.DotNetBar.LabelX();
            this.panel_Close = new DevComponents.DotNetBar.PanelEx();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = DialogResult.Cancel;
            this.btn_Close.Location = new Point(6, 4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(93, 29);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.Name = "btn_导航";
            this.btn_导航.Size = new Size(29, 29);
            this.btn_导航.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Dock = DockStyle.Right;
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new Size(113, 37);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Dock = DockStyle.Fill;
            // The caption label is added to panel_Top first, so it takes child index 0, is docked
            // last and fills what is left of the 37-pixel bar beside the 113-wide close panel.
            this.lb_Caption.Font = new Font(Control.DefaultFont.FontFamily, 12F, FontStyle.Bold);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.btn_导航);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(400, 37);
            // 
            // FrmBaseFrame
            // 
            this.Controls.Add(this.panel_Top);
            // FixedDialog with both boxes turned off keeps the designed size; the dialog can be
            // neither resized nor minimised.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // CenterParent applies to forms shown modally with ShowDialog; Show ignores it.
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
