#pragma warning disable 108

namespace Common
{
	partial class Frm_Print_工资单
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.txt_宽度 = new Frame.TextNumBox();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_view
            // 
            this.grid_view.Size = new System.Drawing.Size(884, 358);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "btn_Ok";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label2);
            this.panel_Bottom.Controls.Add(this.btn_选择图片);
            this.panel_Bottom.Controls.Add(this.txt_宽度);
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 358);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_宽度, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_选择图片, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label2, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(643, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(760, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Size = new System.Drawing.Size(884, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "Label2";
            // 
            // txt_宽度
            // 
            this.txt_宽度.allowDown = true;
            this.txt_宽度.allowEnter = true;
            this.txt_宽度.AllowNegative = true;
            this.txt_宽度.allowUp = true;
            // 
            // 
            // 
            this.txt_宽度.Border.Class = "TextBoxBorder";
            this.txt_宽度.DecimalPlaces = 2;
            this.txt_宽度.FocusHighlightEnabled = true;
            this.txt_宽度.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_宽度.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.Full;
            this.txt_宽度.InputType = Frame.TextNumBox.enumInputType.decimalVal;
            this.txt_宽度.Location = new System.Drawing.Point(54, 15);
            this.txt_宽度.MaxLength = 14;
            this.txt_宽度.Name = "txt_宽度";
            this.txt_宽度.Size = new System.Drawing.Size(113, 23);
            this.txt_宽度.TabIndex = 48;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_选择图片.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_选择图片.Location = new System.Drawing.Point(167, 14);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(64, 24);
            this.btn_选择图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选择图片.TabIndex = 49;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(237, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 50;
            this.label2.Text = "宽度，单位：像素";
            // 
            // Frm_Print_工资单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 442);
            this.Name = "Frm_Print_工资单";
            this.Text = "Frm_Print_工资单";
            this.Load += new System.EventHandler(this.Frm_Print_工资单_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_宽度;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.Label label2;
    }
}
