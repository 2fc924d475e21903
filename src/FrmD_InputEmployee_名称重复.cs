/*
 * A modal dialog lets the user choose how a duplicate account name is handled and exposes that
 * choice as a string. The constructor presets the default, OK stores the checked option and closes
 * with DialogResult.OK, and Cancel closes without touching the field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputEmployee_名称重复 : Frame.FrmBaseDialog
    {
        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            // Matches rb_不处理 being checked at design time, so the field is set even if the dialog
            // is cancelled.
            str_票名称处理方式 = "不处理";
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The three radio buttons share panel_Main, so only one is checked and exactly one
            // branch assigns.
            if (rb_不处理.Checked)
            {
                str_票名称处理方式 = "不处理";
            }
            if (rb_仅处理本月.Checked)
            {
                str_票名称处理方式 = "仅处理本月";
            }
            if (rb_全部处理.Checked)
            {
                str_票名称处理方式 = "全部处理"; 
            }

            this.DialogResult = DialogResult.OK;
            this.Close ();
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 设计部生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_不处理 = new System.Windows.Forms.RadioButton();
            this.rb_仅处理本月 = new System.Windows.Forms.RadioButton();
            this.rb_全部处理 = new System.Windows.Forms.RadioButton();
            this.panel_Top.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(471, 40);
            this.lb_Caption.Text = "账号名称重复处理方式";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(471, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(230, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_全部处理);
            this.panel_Main.Controls.Add(this.rb_仅处理本月);
            this.panel_Main.Controls.Add(this.rb_不处理);
            this.panel_Main.Size = new System.Drawing.Size(471, 179);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_不处理, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_仅处理本月, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_全部处理, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 135);
            this.panel_Bottom.Size = new System.Drawing.Size(471, 44);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(381, 0);
            // 
            // rb_不处理
            // 
            this.rb_不处理.AutoSize = true;
            this.rb_不处理.Checked = true;
            this.rb_不处理.Location = new System.Drawing.Point(181, 22);
            this.rb_不处理.Name = "rb_不处理";
            this.rb_不处理.Size = new System.Drawing.Size(67, 18);
            this.rb_不处理.TabIndex = 6;
            this.rb_不处理.TabStop = true;
            this.rb_不处理.Text = "不处理";
            this.rb_不处理.UseVisualStyleBackColor = true;
            // 
            // rb_仅处理本月
            // 
            this.rb_仅处理本月.AutoSize = true;
            this.rb_仅处理本月.Location = new System.Drawing.Point(181, 56);
            this.rb_仅处理本月.Name = "rb_仅处理本月";
            this.rb_仅处理本月.Size = new System.Drawing.Size(193, 18);
            this.rb_仅处理本月.TabIndex = 7;
            this.rb_仅处理本月.Text = "仅处理本月(更改票中的名称)";
            this.rb_仅处理本月.UseVisualStyleBackColor = true;
            // 
            // rb_全部处理
            // 
            this.rb_全部处理.AutoSize = true;
            this.rb_全部处理.Location = new System.Drawing.Point(181, 90);
            this.rb_全部处理.Name = "rb_全部处理";
            this.rb_全部处理.Size = new System.Drawing.Size(207, 18);
            this.rb_全部处理.TabIndex = 8;
            this.rb_全部处理.Text = "全部处理(更改票中/人员资料名称)";
            this.rb_全部处理.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee_名称重复
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 219);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_InputEmployee_名称重复";
            this.Text = "账号名称重复处理方式";
            this.panel_Top.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        private RadioButton rb_不处理;
        private RadioButton rb_仅处理本月;
        private RadioButton rb_全部处理;
        /// <summary>
        /// Holds "不处理", "仅处理本月" or "全部处理"; callers read it after ShowDialog returns.
        /// </summary>
        public string str_票名称处理方式;
    }
}
