using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    partial class FrmD_InputZiChan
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
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_资产分类ID = new System.Windows.Forms.Label();
            this.txt_资产分类ID = new Frame.TextNumBox();
            this.lb_资产分类名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.工行 = new DevComponents.Editors.ComboItem();
            this.建行 = new DevComponents.Editors.ComboItem();
            this.农行 = new DevComponents.Editors.ComboItem();
            this.中行 = new DevComponents.Editors.ComboItem();
            this.光大 = new DevComponents.Editors.ComboItem();
            this.广发 = new DevComponents.Editors.ComboItem();
            this.华夏 = new DevComponents.Editors.ComboItem();
            this.交通 = new DevComponents.Editors.ComboItem();
            this.民生 = new DevComponents.Editors.ComboItem();
            this.浦发 = new DevComponents.Editors.ComboItem();
            this.深发 = new DevComponents.Editors.ComboItem();
            this.信合 = new DevComponents.Editors.ComboItem();
            this.兴业 = new DevComponents.Editors.ComboItem();
            this.邮政 = new DevComponents.Editors.ComboItem();
            this.招商 = new DevComponents.Editors.ComboItem();
            this.中信 = new DevComponents.Editors.ComboItem();
            this.其它 = new DevComponents.Editors.ComboItem();
            this.cb_系统字段 = new System.Windows.Forms.CheckBox();
            this.cb_付款方式 = new System.Windows.Forms.CheckBox();
            this.cb_收款方式 = new System.Windows.Forms.CheckBox();
            this.cb_快递 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_序号 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_图片编号 = new MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Controls.Add(this.lb_资产分类ID);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 208);
            this.panel_Bottom.Size = new System.Drawing.Size(443, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_资产分类ID, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(162, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(330, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(443, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_图片编号);
            this.panel_Main.Controls.Add(this.cb_快递);
            this.panel_Main.Controls.Add(this.cb_收款方式);
            this.panel_Main.Controls.Add(this.cb_付款方式);
            this.panel_Main.Controls.Add(this.cb_系统字段);
            this.panel_Main.Controls.Add(this.lb_资产分类名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_资产分类ID);
            this.panel_Main.Size = new System.Drawing.Size(443, 259);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_系统字段, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_付款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收款方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_快递, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_图片编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(443, 40);
            this.lb_Caption.Text = "";
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_资产分类ID
            // 
            this.lb_资产分类ID.AutoSize = true;
            this.lb_资产分类ID.Location = new System.Drawing.Point(54, 19);
            this.lb_资产分类ID.Name = "lb_资产分类ID";
            this.lb_资产分类ID.Size = new System.Drawing.Size(77, 14);
            this.lb_资产分类ID.TabIndex = 34;
            this.lb_资产分类ID.Text = "资产分类ID：";
            this.lb_资产分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_资产分类ID.Visible = false;
            // 
            // txt_资产分类ID
            // 
            this.txt_资产分类ID.allowDown = true;
            this.txt_资产分类ID.allowEnter = true;
            this.txt_资产分类ID.AllowNegative = true;
            this.txt_资产分类ID.allowUp = true;
            // 
            // 
            // 
            this.txt_资产分类ID.Border.Class = "TextBoxBorder";
            this.txt_资产分类ID.DecimalPlaces = 0;
            this.txt_资产分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.禁用;
            this.txt_资产分类ID.InputType = Frame.TextNumBox.enumInputType.Editable;
            this.txt_资产分类ID.Location = new System.Drawing.Point(117, 253);
            this.txt_资产分类ID.Name = "txt_资产分类ID";
            this.txt_资产分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_资产分类ID.TabIndex = 2;
            this.txt_资产分类ID.Visible = false;
            // 
            // lb_资产分类名称
            // 
            this.lb_资产分类名称.AutoSize = true;
            this.lb_资产分类名称.Location = new System.Drawing.Point(16, 10);
            this.lb_资产分类名称.Name = "lb_资产分类名称";
            this.lb_资产分类名称.Size = new System.Drawing.Size(35, 14);
            this.lb_资产分类名称.TabIndex = 36;
            this.lb_资产分类名称.Text = "名称：";
            this.lb_资产分类名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            // 
            // 
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.禁用;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.Editable;
            this.txt_名称.Location = new System.Drawing.Point(57, 6);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(308, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(16, 41);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.禁用;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.Editable;
            this.txt_备注.Location = new System.Drawing.Point(57, 36);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(308, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "支出";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_系统字段
            // 
            this.cb_系统字段.AutoSize = true;
            this.cb_系统字段.Location = new System.Drawing.Point(222, 166);
            this.cb_系统字段.Name = "cb_系统字段";
            this.cb_系统字段.Size = new System.Drawing.Size(110, 18);
            this.cb_系统字段.TabIndex = 40;
            this.cb_系统字段.Text = "系统默认字段";
            this.cb_系统字段.UseVisualStyleBackColor = true;
            // 
            // cb_付款方式
            // 
            this.cb_付款方式.AutoSize = true;
            this.cb_付款方式.Location = new System.Drawing.Point(22, 141);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.Size = new System.Drawing.Size(96, 18);
            this.cb_付款方式.TabIndex = 41;
            this.cb_付款方式.Text = "付款方式";
            this.cb_付款方式.UseVisualStyleBackColor = true;
            // 
            // cb_收款方式
            // 
            this.cb_收款方式.AutoSize = true;
            this.cb_收款方式.Location = new System.Drawing.Point(22, 166);
            this.cb_收款方式.Name = "cb_收款方式";
            this.cb_收款方式.Size = new System.Drawing.Size(96, 18);
            this.cb_收款方式.TabIndex = 42;
            this.cb_收款方式.Text = "收款方式";
            this.cb_收款方式.UseVisualStyleBackColor = true;
            // 
            // cb_快递
            // 
            this.cb_快递.AutoSize = true;
            this.cb_快递.Location = new System.Drawing.Point(222, 141);
            this.cb_快递.Name = "cb_快递";
            this.cb_快递.Size = new System.Drawing.Size(82, 18);
            this.cb_快递.TabIndex = 43;
            this.cb_快递.Text = "是否快递";
            this.cb_快递.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(19, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(217, 14);
            this.label2.TabIndex = 45;
            this.label2.Text = "留空为系统根据最大序号自动生成";
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.allowUp = true;
            // 
            // 
            // 
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.禁用;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.Integer;
            this.txt_序号.Location = new System.Drawing.Point(57, 65);
            this.txt_序号.MaxLength = 50;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(74, 23);
            this.txt_序号.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 38;
            this.label3.Text = "序号：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_图片编号
            // 
            this.cb_图片编号.Add_Space = false;
            this.cb_图片编号.allowDown = true;
            this.cb_图片编号.allowEnter = true;
            this.cb_图片编号.allowUp = true;
            this.cb_图片编号.ContentType = EnumContentType.none;
            this.cb_图片编号.DisplayMember = "";
            this.cb_图片编号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图片编号.DropDownHeight = 300;
            this.cb_图片编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图片编号.FormattingEnabled = true;
            this.cb_图片编号.IntegralHeight = false;
            this.cb_图片编号.ItemHeight = 17;
            this.cb_图片编号.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22});
            this.cb_图片编号.Location = new System.Drawing.Point(57, 94);
            this.cb_图片编号.MaxDropDownItems = 6;
            this.cb_图片编号.Name = "cb_图片编号";
            this.cb_图片编号.option = "";
            this.cb_图片编号.shopID = 0;
            this.cb_图片编号.Size = new System.Drawing.Size(308, 23);
            this.cb_图片编号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图片编号.TabIndex = 44;
            // 
            // comboItem1
            // 
            this.comboItem1.Image = global::Common.Properties.Resources.工行;
            this.comboItem1.Text = "";
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Image = global::Common.Properties.Resources.建行;
            this.comboItem2.Text = "";
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Image = global::Common.Properties.Resources.农行;
            this.comboItem3.Text = "";
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.Image = global::Common.Properties.Resources.中行;
            this.comboItem4.Text = "";
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.Image = global::Common.Properties.Resources.银行_光大;
            this.comboItem5.Text = "";
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem6
            // 
            this.comboItem6.Image = global::Common.Properties.Resources.银行_广发;
            this.comboItem6.Text = "";
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem7
            // 
            this.comboItem7.Image = global::Common.Properties.Resources.银行_华夏;
            this.comboItem7.Text = "";
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem8
            // 
            this.comboItem8.Image = global::Common.Properties.Resources.银行_交通;
            this.comboItem8.Text = "";
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem9
            // 
            this.comboItem9.Image = global::Common.Properties.Resources.银行_民生;
            this.comboItem9.Text = "";
            this.comboItem9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem10
            // 
            this.comboItem10.Image = global::Common.Properties.Resources.银行_浦发;
            this.comboItem10.Text = "";
            this.comboItem10.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem11
            // 
            this.comboItem11.Image = global::Common.Properties.Resources.银行_深发;
            this.comboItem11.Text = "";
            this.comboItem11.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem12
            // 
            this.comboItem12.Image = global::Common.Properties.Resources.银行_信合;
            this.comboItem12.Text = "";
            this.comboItem12.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem13
            // 
            this.comboItem13.Image = global::Common.Properties.Resources.银行_兴业;
            this.comboItem13.Text = "";
            this.comboItem13.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem14
            // 
            this.comboItem14.Image = global::Common.Properties.Resources.银行_邮政;
            this.comboItem14.Text = "";
            this.comboItem14.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem15
            // 
            this.comboItem15.Image = global::Common.Properties.Resources.银行_招商;
            this.comboItem15.Text = "";
            this.comboItem15.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem16
            // 
            this.comboItem16.Image = global::Common.Properties.Resources.银行_中信;
            this.comboItem16.Text = "";
            this.comboItem16.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem17
            // 
            this.comboItem17.Image = global::Common.Properties.Resources.其他;
            this.comboItem17.Text = "";
            this.comboItem17.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem18
            // 
            this.comboItem18.Image = global::Common.Properties.Resources.支付宝;
            this.comboItem18.Text = "";
            this.comboItem18.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem19
            // 
            this.comboItem19.Image = global::Common.Properties.Resources.支票;
            this.comboItem19.Text = "";
            this.comboItem19.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem20
            // 
            this.comboItem20.Image = global::Common.Properties.Resources.未知;
            this.comboItem20.Text = "";
            this.comboItem20.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem21
            // 
            this.comboItem21.Image = global::Common.Properties.Resources.银行_平安;
            this.comboItem21.Text = "";
            this.comboItem21.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem22
            // 
            this.comboItem22.Image = global::Common.Properties.Resources.银行_微信;
            this.comboItem22.Text = "";
            this.comboItem22.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmD_InputZiChan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 299);
            this.KeyPreview = true;
            this.Name = "FrmD_ZiChan_Add";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputZiChan_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Label lb_Msg;
        private Label lb_资产分类ID;
        private Frame.TextNumBox txt_资产分类ID;
        private Label lb_资产分类名称;
        private Frame.TextNumBox txt_名称;
        private Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private Label label1;
        private DevComponents.Editors.ComboItem 工行;
        private DevComponents.Editors.ComboItem 建行;
        private DevComponents.Editors.ComboItem 农行;
        private DevComponents.Editors.ComboItem 中行;
        private DevComponents.Editors.ComboItem 其它;
        private DevComponents.Editors.ComboItem 光大;
        private DevComponents.Editors.ComboItem 广发;
        private DevComponents.Editors.ComboItem 华夏;
        private DevComponents.Editors.ComboItem 交通;
        private DevComponents.Editors.ComboItem 民生;
        private DevComponents.Editors.ComboItem 浦发;
        private DevComponents.Editors.ComboItem 深发;
        private DevComponents.Editors.ComboItem 信合;
        private DevComponents.Editors.ComboItem 兴业;
        private DevComponents.Editors.ComboItem 邮政;
        private DevComponents.Editors.ComboItem 招商;
        private DevComponents.Editors.ComboItem 中信;
        private CheckBox cb_付款方式;
        private CheckBox cb_系统字段;
        private CheckBox cb_快递;
        private CheckBox cb_收款方式;
        private MyComboBox cb_图片编号;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private Label label2;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private Label label3;
        private Frame.TextNumBox txt_序号;
        private DevComponents.Editors.ComboItem comboItem22;
    }
}
