/*
 * A modal dialog for choosing a default customer payment method. On Load the combo box is filled,
 * and the OK button stores the selected value as text in a public field. Callers should read that
 * field only after the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public class FrmD_Choose默认付款方式 : FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.label11 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new Common.MyPayTypeCombox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            //
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            //
            this.panel_Bottom.Location = new System.Drawing.Point(0, 91);
            this.panel_Bottom.Size = new System.Drawing.Size(400, 44);
            //
            this.panel_BottomBtn.Location = new System.Drawing.Point(159, 0);
            //
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            //
            this.panel_Top.Size = new System.Drawing.Size(400, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            //
            this.panel_Main.Controls.Add(this.cb_默认付款方式);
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
            this.panel_Main.Controls.SetChildIndex(this.cb_默认付款方式, 0);
            //
            this.lb_Caption.Size = new System.Drawing.Size(400, 40);
            this.lb_Caption.Text = "预收款";
            //
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(47, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 107;
            this.label11.Text = "默认的付款方式";
            //
            this.cb_默认付款方式.is使用欠款 = true;
            this.cb_默认付款方式.is使用积分折现 = false;
            this.cb_默认付款方式.is使用预收付款 = true;
            this.cb_默认付款方式.Location = new System.Drawing.Point(143, 33);
            this.cb_默认付款方式.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(218, 27);
            this.cb_默认付款方式.TabIndex = 110;
            this.cb_默认付款方式.供应商顾客 = Common.EnmuPayTypeObject.Customer;
            // FrmD_Choose默认付款方式
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 175);
            this.Name = "FrmD_Choose默认付款方式";
            this.Text = "预收款";
            this.Load += new System.EventHandler(this.FrmD_Choose默认付款方式_Load);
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

        #region 构造函数
        public FrmD_Choose默认付款方式()
        {
            TabPageKeyEnterHelper.TabPageKeyEnterHelper.OpenEnterMoveFocusToNext(this);
            InitializeComponent();
        }

        #endregion

        #region 方法

        #endregion

        #region 事件

        private Label label11;
        private MyPayTypeCombox cb_默认付款方式;
        private void FrmD_Choose默认付款方式_Load(object sender, EventArgs e)
        {
            // The combo box is filled when the form loads, not in the constructor, so its list
            // stays empty until the dialog is shown.
            this.cb_默认付款方式.bind_系统付款方式();
        }

        /// <summary>
        /// Only the OK handler sets this field, so it stays null until OK is pressed.
        /// </summary>
        public string str_付款方式ID;
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The selection is stored before DialogResult is set, so the caller sees the value
            // once ShowDialog returns.
            str_付款方式ID = cb_默认付款方式.getComboxSelectValue().ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the payment-method field untouched.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
