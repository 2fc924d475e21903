namespace Common
{
    partial class FrmD_购买促销数量
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_购买促销数量 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 116);
            this.panel_Bottom.Size = new System.Drawing.Size(456, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(215, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(332, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(456, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_购买促销数量);
            this.panel_Main.Size = new System.Drawing.Size(456, 160);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_购买促销数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(456, 40);
            this.lb_Caption.Text = "购买促销数量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "促销数量：";
            // 
            // txt_购买促销数量
            // 
            this.txt_购买促销数量.allowDown = true;
            this.txt_购买促销数量.allowEnter = true;
            this.txt_购买促销数量.AllowNegative = true;
            this.txt_购买促销数量.allowUp = true;
            this.txt_购买促销数量.Border.Class = "TextBoxBorder";
            this.txt_购买促销数量.DecimalPlaces = 0;
            this.txt_购买促销数量.FocusHighlightEnabled = true;
            this.txt_购买促销数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.常规;
            this.txt_购买促销数量.InputType = Frame.TextNumBox.enumInputType.数值输入;
            this.txt_购买促销数量.Location = new System.Drawing.Point(152, 41);
            this.txt_购买促销数量.Name = "txt_购买促销数量";
            this.txt_购买促销数量.Size = new System.Drawing.Size(125, 23);
            this.txt_购买促销数量.TabIndex = 7;
            this.txt_购买促销数量.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_购买促销数量_KeyDown);
            // 
            // FrmD_购买促销数量
            // 
            this.ClientSize = new System.Drawing.Size(456, 200);
            this.Name = "FrmD_购买促销数量";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_购买促销数量_Load);
            this.Shown += new System.EventHandler(this.FrmD_购买促销数量_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_购买促销数量;
    }
}
