/*
 * Adds the bottom button bar shared by the modal dialogs, beneath the caption bar that
 * FrmBaseFrame's constructor builds before this body runs. OK and Cancel carry DialogResult
 * values, so clicking either one closes a dialog shown with ShowDialog and returns that result
 * without any click handler. Subclasses put their fields on panel_Main and set AcceptButton and
 * CancelButton themselves.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Base of the modal dialogs: panel_Main fills the form under the caption bar and holds
    /// panel_Bottom, whose panel_BottomBtn carries OK (DialogResult OK) and Cancel.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        protected internal DevComponents.DotNetBar.PanelEx panel_Main;
        protected internal DevComponents.DotNetBar.PanelEx panel_Bottom;
        protected internal DevComponents.DotNetBar.PanelEx panel_BottomBtn;
        protected internal DevComponents.DotNetBar.ButtonX btn_Ok;
        protected internal DevComponents.DotNetBar.ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.panel_Bottom = new DevComponents.DotNetBar.PanelEx();
            this.panel_BottomBtn = new DevComponents.DotNetBar.PanelEx();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.OK;
            // The two 117-wide buttons sit at x 28 and x 152 inside the 281-wide panel_BottomBtn,
            // which leaves 12 pixels after Cancel (152 + 117 = 269).
            this.btn_Ok.Location = new Point(28, 9);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "确定";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(152, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(117, 35);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            // Docked right, the button panel stays against the right edge however wide the dialog
            // is.
            this.panel_BottomBtn.Dock = DockStyle.Right;
            this.panel_BottomBtn.Name = "panel_BottomBtn";
            this.panel_BottomBtn.Size = new Size(281, 51);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            // Docking panel_Bottom to the bottom of panel_Main keeps the buttons below whatever a
            // subclass places in panel_Main.
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new Size(400, 51);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            // 
            // FrmBaseDialog
            // 
            this.Controls.Add(this.panel_Main);
            // Index 0 puts panel_Main at the front of the z-order, so it is docked last and its
            // Fill takes only the space left below panel_Top; docking works from the highest index
            // down.
            this.Controls.SetChildIndex(this.panel_Main, 0);
            // Layout resumes innermost first; false leaves the pending layout pass for the form to
            // run later.
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
