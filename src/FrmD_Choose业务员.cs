/*
 * Dialog for picking an employee from a combo box filled by employee name. OK copies the selected
 * value into str_业务员ID and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel, so
 * callers should read the field only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;

namespace Common
{
    public class FrmD_Choose业务员 : FrmBaseDialog
    {
        /// <summary>
        /// Set only by the OK handler, so it stays null after a cancel.
        /// </summary>
        public string str_业务员ID;
        private System.ComponentModel.IContainer components;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;

        public FrmD_Choose业务员()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
           
                str_业务员ID = cb_默认业务员.SelectedValue.ToString();
                // Set before Close so ShowDialog returns OK to the caller.
                this.DialogResult = DialogResult.OK;
                this.Close();
            
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计师生成代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_默认业务员 = new MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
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
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 91);
            this.panel_Bottom.Size = new System.Drawing.Size(400, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(159, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(400, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_默认业务员);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Size = new System.Drawing.Size(400, 135);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_默认业务员, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(400, 40);
            this.lb_Caption.Text = "主营门店";
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.Add_Space = true;
            this.cb_默认业务员.allowDown = true;
            this.cb_默认业务员.allowEnter = true;
            this.cb_默认业务员.allowUp = true;
            this.cb_默认业务员.ContentType = EnumContentType.EmployeeName;
            this.cb_默认业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认业务员.FormattingEnabled = true;
            this.cb_默认业务员.ItemHeight = 17;
            this.cb_默认业务员.Location = new System.Drawing.Point(144, 33);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.option = ",铺货,商品信息,商品开单,未提过滤,全部导出,";
            this.cb_默认业务员.shopID = 0;
            this.cb_默认业务员.Size = new System.Drawing.Size(187, 23);
            this.cb_默认业务员.TabIndex = 106;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(65, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 107;
            this.label11.Text = "默认业务员:";
            // 
            // FrmD_Choose业务员
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 175);
            this.Name = "FrmD_Choose业务员";
            this.Text = "主营门店";
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
