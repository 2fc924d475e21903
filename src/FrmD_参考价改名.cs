/*
 * Renames the three reference-price labels. On load the boxes show the current PubConstant values.
 * OK trims each box, saves it as server setting GoodsReferenceID_Unit_1, _2 or _3, and then closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>Renames the three reference prices of the goods units (PubConstant.GoodsReferenceID_Unit_1-3).</summary>
    public class FrmD_参考价改名 : FrmBaseDialog
    {
        private System.Windows.Forms.Label lb_参考价1;
        private System.Windows.Forms.Label lb_参考价2;
        private System.Windows.Forms.Label lb_参考价3;
        private System.Windows.Forms.TextBox txt_参考价1;
        private System.Windows.Forms.TextBox txt_参考价2;
        private System.Windows.Forms.TextBox txt_参考价3;

        public FrmD_参考价改名()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_参考价1 = new System.Windows.Forms.Label();
            this.lb_参考价2 = new System.Windows.Forms.Label();
            this.lb_参考价3 = new System.Windows.Forms.Label();
            this.txt_参考价1 = new System.Windows.Forms.TextBox();
            this.txt_参考价2 = new System.Windows.Forms.TextBox();
            this.txt_参考价3 = new System.Windows.Forms.TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_参考价1);
            this.panel_Main.Controls.Add(this.txt_参考价1);
            this.panel_Main.Controls.Add(this.lb_参考价2);
            this.panel_Main.Controls.Add(this.txt_参考价2);
            this.panel_Main.Controls.Add(this.lb_参考价3);
            this.panel_Main.Controls.Add(this.txt_参考价3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_参考价1
            // 
            this.lb_参考价1.AutoSize = true;
            this.lb_参考价1.Location = new System.Drawing.Point(20, 24);
            this.lb_参考价1.Name = "lb_参考价1";
            this.lb_参考价1.Text = "参考价1：";
            // 
            // txt_参考价1
            // 
            this.txt_参考价1.Location = new System.Drawing.Point(100, 20);
            this.txt_参考价1.Name = "txt_参考价1";
            this.txt_参考价1.Size = new System.Drawing.Size(180, 21);
            this.txt_参考价1.TabIndex = 0;
            // 
            // lb_参考价2
            // 
            this.lb_参考价2.AutoSize = true;
            this.lb_参考价2.Location = new System.Drawing.Point(20, 58);
            this.lb_参考价2.Name = "lb_参考价2";
            this.lb_参考价2.Text = "参考价2：";
            // 
            // txt_参考价2
            // 
            this.txt_参考价2.Location = new System.Drawing.Point(100, 54);
            this.txt_参考价2.Name = "txt_参考价2";
            this.txt_参考价2.Size = new System.Drawing.Size(180, 21);
            this.txt_参考价2.TabIndex = 1;
            // 
            // lb_参考价3
            // 
            this.lb_参考价3.AutoSize = true;
            this.lb_参考价3.Location = new System.Drawing.Point(20, 92);
            this.lb_参考价3.Name = "lb_参考价3";
            this.lb_参考价3.Text = "参考价3：";
            // 
            // txt_参考价3
            // 
            this.txt_参考价3.Location = new System.Drawing.Point(100, 88);
            this.txt_参考价3.Name = "txt_参考价3";
            this.txt_参考价3.Size = new System.Drawing.Size(180, 21);
            this.txt_参考价3.TabIndex = 2;
            // 
            // FrmD_参考价改名
            // 
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.Name = "FrmD_参考价改名";
            this.Text = "参考价改名";
            this.Load += new System.EventHandler(this.FrmD_参考价改名_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_参考价改名_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "参考价改名";
            txt_参考价1.Text = PubConstant.GoodsReferenceID_Unit_1;
            txt_参考价2.Text = PubConstant.GoodsReferenceID_Unit_2;
            txt_参考价3.Text = PubConstant.GoodsReferenceID_Unit_3;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The three saves run in order with no validation, so an empty box is saved as an
            // empty name. PubConstant itself is not updated here.
            global_Set.SaveServerSetting("GoodsReferenceID_Unit_1", txt_参考价1.Text.Trim());
            global_Set.SaveServerSetting("GoodsReferenceID_Unit_2", txt_参考价2.Text.Trim());
            global_Set.SaveServerSetting("GoodsReferenceID_Unit_3", txt_参考价3.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }
    }
}
