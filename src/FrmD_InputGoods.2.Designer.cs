using Frame;
using System;

namespace Common
{
    partial class FrmD_InputGoods
    {
        /// <summary>
        /// 设计器变量。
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
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.txtGoodsNo = new Frame.TextNumBox();
            this.dic_LBL = new Frame.LBL();
            this.StockL_LinkL = new System.Windows.Forms.LinkLabel();
            this.txtPrice = new Frame.TextNumBox();
            this.txtItem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDayNumber = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumber = new Frame.TextNumBox();
            this.txtLastPrice = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaxNumber = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMinNumber = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCompany = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bottomPal.SuspendLayout();
            this.Main_Pnl.SuspendLayout();
            this.diskbottomPal1.SuspendLayout();
            this.MainTopPnl.SuspendLayout();
            this.from_panel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblVolidInfo
            // 
            this.LblVolidInfo.Visible = false;
            // 
            // bottomPal
            // 
            this.bottomPal.Location = new System.Drawing.Point(0, 144);
            this.bottomPal.Size = new System.Drawing.Size(336, 0);
            // 
            // Main_Pnl
            // 
            this.Main_Pnl.Controls.Add(this.txtPRemark);
            this.Main_Pnl.Controls.Add(this.txtCompany);
            this.Main_Pnl.Controls.Add(this.label9);
            this.Main_Pnl.Controls.Add(this.txtLastPrice);
            this.Main_Pnl.Controls.Add(this.label7);
            this.Main_Pnl.Controls.Add(this.txtMinNumber);
            this.Main_Pnl.Controls.Add(this.label8);
            this.Main_Pnl.Controls.Add(this.txtMaxNumber);
            this.Main_Pnl.Controls.Add(this.label6);
            this.Main_Pnl.Controls.Add(this.txtNumber);
            this.Main_Pnl.Controls.Add(this.txtDayNumber);
            this.Main_Pnl.Controls.Add(this.label2);
            this.Main_Pnl.Controls.Add(this.label5);
            this.Main_Pnl.Controls.Add(this.label4);
            this.Main_Pnl.Controls.Add(this.label3);
            this.Main_Pnl.Controls.Add(this.label1);
            this.Main_Pnl.Controls.Add(this.txtItem);
            this.Main_Pnl.Controls.Add(this.txtPrice);
            this.Main_Pnl.Controls.Add(this.StockL_LinkL);
            this.Main_Pnl.Controls.Add(this.dic_LBL);
            this.Main_Pnl.Controls.Add(this.txtGoodsNo);
            this.Main_Pnl.Resize += new System.EventHandler(this.Main_Pnl_Resize);
            this.Main_Pnl.Controls.SetChildIndex(this.diskbottomPal1, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.Cancel_Btn, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.Save_Btn, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtGoodsNo, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.dic_LBL, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.StockL_LinkL, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtPrice, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtItem, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label1, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label3, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label4, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label5, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label2, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtDayNumber, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtNumber, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label6, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtMaxNumber, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label8, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtMinNumber, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label7, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtLastPrice, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.label9, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtCompany, 0);
            this.Main_Pnl.Controls.SetChildIndex(this.txtPRemark, 0);
            // 
            // MainTopPnl
            // 
            this.MainTopPnl.Size = new System.Drawing.Size(336, 30);
            // 
            // label10
            // 
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Visible = false;
            // 
            // tbSample
            // 
            this.tbSample.Visible = false;
            // 
            // tbColor
            // 
            this.tbColor.Visible = false;
            // 
            // diskbottomPal1
            // 
            this.diskbottomPal1.Parent = this.Main_Pnl;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.allowDown = false;
            this.txtGoodsNo.allowEnter = false;
            this.txtGoodsNo.AllowNegative = false;
            this.txtGoodsNo.allowUp = false;
            this.txtGoodsNo.Border.Class = "TextBoxBorder";
            this.txtGoodsNo.DecimalPlaces = 0;
            this.txtGoodsNo.FocusHighlightEnabled = true;
            this.txtGoodsNo.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtGoodsNo.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtGoodsNo.Location = new System.Drawing.Point(142, 12);
            this.txtGoodsNo.MaxLength = 30;
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(180, 21);
            this.txtGoodsNo.TabIndex = 0;
            this.txtGoodsNo.Leave += new System.EventHandler(this.txtGoodsNo_Leave);
            // 
            // dic_LBL
            // 
            this.dic_LBL.AutoSize = true;
            this.dic_LBL.BackColor = System.Drawing.Color.Transparent;
            this.dic_LBL.ForeColor = System.Drawing.Color.Black;
            this.dic_LBL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dic_LBL.Location = new System.Drawing.Point(91, 16);
            this.dic_LBL.Name = "dic_LBL";
            this.dic_LBL.Size = new System.Drawing.Size(53, 12);
            this.dic_LBL.TabIndex = 6;
            this.dic_LBL.Text = "物料编号";
            this.dic_LBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StockL_LinkL
            // 
            this.StockL_LinkL.ActiveLinkColor = System.Drawing.Color.Blue;
            this.StockL_LinkL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StockL_LinkL.AutoSize = true;
            this.StockL_LinkL.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.StockL_LinkL.Location = new System.Drawing.Point(230, 16);
            this.StockL_LinkL.Name = "StockL_LinkL";
            this.StockL_LinkL.TabStop = true;
            this.StockL_LinkL.Font = new System.Drawing.Font("微软雅黑",13,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtPrice
            // 
            this.txtPrice.allowDown = false;
            this.txtPrice.allowEnter = false;
            this.txtPrice.AllowNegative = false;
            this.txtPrice.allowUp = false;
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.DecimalPlaces = 6;
            this.txtPrice.FocusHighlightEnabled = true;
            this.txtPrice.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtPrice.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtPrice.Location = new System.Drawing.Point(142, 36);
            this.txtPrice.MaxLength = 18;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(180, 21);
            this.txtPrice.TabIndex = 2;
            // 
            // txtItem
            // 
            this.txtItem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtItem.Border.Class = "TextBoxBorder";
            this.txtItem.FocusHighlightEnabled = true;
            this.txtItem.Location = new System.Drawing.Point(142, 156);
            this.txtItem.MonoLineStyleElement.Class = "";
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(180, 50);
            this.txtItem.TabIndex = 7;
            this.txtItem.Text = "";
            this.txtItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label1.Location = new System.Drawing.Point(124, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "价";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label3.Location = new System.Drawing.Point(101, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "备注：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label4.Location = new System.Drawing.Point(109, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "天数";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label5.Location = new System.Drawing.Point(101, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "需求量";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.allowDown = false;
            this.txtDayNumber.allowEnter = false;
            this.txtDayNumber.AllowNegative = false;
            this.txtDayNumber.allowUp = false;
            this.txtDayNumber.Border.Class = "TextBoxBorder";
            this.txtDayNumber.DecimalPlaces = 0;
            this.txtDayNumber.FocusHighlightEnabled = true;
            this.txtDayNumber.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtDayNumber.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtDayNumber.Location = new System.Drawing.Point(142, 60);
            this.txtDayNumber.MaxLength = 10;
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(180, 21);
            this.txtDayNumber.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label2.Location = new System.Drawing.Point(30, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "最近一次采购单价";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNumber
            // 
            this.txtNumber.allowDown = false;
            this.txtNumber.allowEnter = false;
            this.txtNumber.AllowNegative = false;
            this.txtNumber.allowUp = false;
            this.txtNumber.Border.Class = "TextBoxBorder";
            this.txtNumber.DecimalPlaces = 4;
            this.txtNumber.FocusHighlightEnabled = true;
            this.txtNumber.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtNumber.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtNumber.Location = new System.Drawing.Point(142, 87);
            this.txtNumber.MaxLength = 18;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(180, 21);
            this.txtNumber.TabIndex = 4;
            // 
            // txtLastPrice
            // 
            this.txtLastPrice.allowDown = false;
            this.txtLastPrice.allowEnter = false;
            this.txtLastPrice.AllowNegative = false;
            this.txtLastPrice.allowUp = false;
            this.txtLastPrice.Border.Class = "TextBoxBorder";
            this.txtLastPrice.DecimalPlaces = 6;
            this.txtLastPrice.FocusHighlightEnabled = true;
            this.txtLastPrice.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtLastPrice.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtLastPrice.Location = new System.Drawing.Point(142, 114);
            this.txtLastPrice.MaxLength = 18;
            this.txtLastPrice.Name = "txtLastPrice";
            this.txtLastPrice.Size = new System.Drawing.Size(180, 21);
            this.txtLastPrice.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label7.Location = new System.Drawing.Point(113, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "上限";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxNumber
            // 
            this.txtMaxNumber.allowDown = false;
            this.txtMaxNumber.allowEnter = false;
            this.txtMaxNumber.AllowNegative = false;
            this.txtMaxNumber.allowUp = false;
            this.txtMaxNumber.Border.Class = "TextBoxBorder";
            this.txtMaxNumber.DecimalPlaces = 2;
            this.txtMaxNumber.FocusHighlightEnabled = true;
            this.txtMaxNumber.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtMaxNumber.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtMaxNumber.Location = new System.Drawing.Point(142, 140);
            this.txtMaxNumber.MaxLength = 18;
            this.txtMaxNumber.Name = "txtMaxNumber";
            this.txtMaxNumber.Size = new System.Drawing.Size(180, 21);
            this.txtMaxNumber.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label6.Location = new System.Drawing.Point(113, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "下限";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinNumber
            // 
            this.txtMinNumber.allowDown = false;
            this.txtMinNumber.allowEnter = false;
            this.txtMinNumber.AllowNegative = false;
            this.txtMinNumber.allowUp = false;
            this.txtMinNumber.Border.Class = "TextBoxBorder";
            this.txtMinNumber.DecimalPlaces = 2;
            this.txtMinNumber.FocusHighlightEnabled = true;
            this.txtMinNumber.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtMinNumber.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtMinNumber.Location = new System.Drawing.Point(142, 165);
            this.txtMinNumber.MaxLength = 18;
            this.txtMinNumber.Name = "txtMinNumber";
            this.txtMinNumber.Size = new System.Drawing.Size(180, 21);
            this.txtMinNumber.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label8.Location = new System.Drawing.Point(112, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "供应";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompany
            // 
            this.txtCompany.allowDown = false;
            this.txtCompany.allowEnter = false;
            this.txtCompany.AllowNegative = false;
            this.txtCompany.allowUp = false;
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.DecimalPlaces = 2;
            this.txtCompany.FocusHighlightEnabled = true;
            this.txtCompany.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.大小写英文字母和数字和字符;
            this.txtCompany.InputType = Frame.TextNumBox.enumInputType.number;
            this.txtCompany.Location = new System.Drawing.Point(142, 192);
            this.txtCompany.MaxLength = 18;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.DecimalPlaces = 0;
            this.txtCompany.Size = new System.Drawing.Size(180, 21);
            this.txtCompany.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.label9.Location = new System.Drawing.Point(323, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "家次";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPRemark
            // 
            this.txtPRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPRemark.Border.Class = "TextBoxBorder";
            this.txtPRemark.FocusHighlightEnabled = true;
            this.txtPRemark.Location = new System.Drawing.Point(142, 216);
            this.txtPRemark.MonoLineStyleElement.Class = "";
            this.txtPRemark.Name = "txtPRemark";
            this.txtPRemark.Size = new System.Drawing.Size(180, 50);
            this.txtPRemark.TabIndex = 7;
            this.txtPRemark.Text = "";
            this.txtPRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(336, 181);
            this.Name = "FrmD_InputGoods";
            this.Text = "物料信息";
            this.bottomPal.ResumeLayout(false);
            this.Main_Pnl.ResumeLayout(false);
            this.Main_Pnl.PerformLayout();
            this.diskbottomPal1.ResumeLayout(false);
            this.MainTopPnl.ResumeLayout(false);
            this.from_panel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtPRemark;
        private TextNumBox txtCompany;
        private System.Windows.Forms.Label label9;
        private TextNumBox txtLastPrice;
        private System.Windows.Forms.Label label7;
        private TextNumBox txtMinNumber;
        private System.Windows.Forms.Label label8;
        private TextNumBox txtMaxNumber;
        private System.Windows.Forms.Label label6;
        private TextNumBox txtNumber;
        private TextNumBox txtDayNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItem;
        private TextNumBox txtPrice;
        private System.Windows.Forms.LinkLabel StockL_LinkL;
        private LBL dic_LBL;
        private TextNumBox txtGoodsNo;

    }
}
