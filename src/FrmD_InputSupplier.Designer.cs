namespace Common
{
    partial class FrmD_InputSupplier
    {
        #region 窗体设计器代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_供应商分类 = new System.Windows.Forms.Label();
            this.txt_供应商分类 = new MyComboBox();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_传真 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_税号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_帐号 = new Frame.TextNumBox();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new MyPayTypeCombox();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new btn_SmallDoc();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_传真);
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.label2);
            this.tabControlPanel_供应商资料.Controls.Add(this.label3);
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            // 
            // tabItem_供应商资料
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商资料";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(10, 15);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_拼音码.Location = new System.Drawing.Point(90, 12);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(110, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_名称
            // 
            this.lb_名称.AutoSize = true;
            this.lb_名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_名称.Location = new System.Drawing.Point(10, 45);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Text = "名称";
            // 
            // txt_名称
            // 
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_名称.Location = new System.Drawing.Point(90, 42);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(200, 23);
            this.txt_名称.TabIndex = 2;
            // 
            // lb_供应商分类
            // 
            this.lb_供应商分类.AutoSize = true;
            this.lb_供应商分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_供应商分类.Location = new System.Drawing.Point(10, 75);
            this.lb_供应商分类.Name = "lb_供应商分类";
            this.lb_供应商分类.Text = "分类";
            // 
            // txt_供应商分类
            // 
            this.txt_供应商分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_供应商分类.Location = new System.Drawing.Point(90, 72);
            this.txt_供应商分类.Name = "txt_供应商分类";
            this.txt_供应商分类.Size = new System.Drawing.Size(170, 23);
            this.txt_供应商分类.TabIndex = 3;
            // 
            // lb_地址
            // 
            this.lb_地址.AutoSize = true;
            this.lb_地址.BackColor = System.Drawing.Color.Transparent;
            this.lb_地址.Location = new System.Drawing.Point(10, 105);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Text = "地址";
            // 
            // txt_地址
            // 
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_地址.Location = new System.Drawing.Point(90, 102);
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(200, 23);
            this.txt_地址.TabIndex = 4;
            // 
            // lb_联系人
            // 
            this.lb_联系人.AutoSize = true;
            this.lb_联系人.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系人.Location = new System.Drawing.Point(10, 135);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Text = "联系人";
            // 
            // txt_联系人
            // 
            this.txt_联系人.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_联系人.Location = new System.Drawing.Point(90, 132);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(200, 23);
            this.txt_联系人.TabIndex = 5;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.AutoSize = true;
            this.lb_联系电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系电话.Location = new System.Drawing.Point(10, 165);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Text = "电话";
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_联系电话.Location = new System.Drawing.Point(90, 162);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(10, 195);
            this.label8.Name = "label8";
            this.label8.Text = "电话2";
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_联系电话2.Location = new System.Drawing.Point(90, 192);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话2.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(320, 15);
            this.label1.Name = "label1";
            this.label1.Text = "传真";
            // 
            // txt_传真
            // 
            this.txt_传真.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_传真.Location = new System.Drawing.Point(400, 12);
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(200, 23);
            this.txt_传真.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(320, 45);
            this.label5.Name = "label5";
            this.label5.Text = "税号";
            // 
            // txt_税号
            // 
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_税号.Location = new System.Drawing.Point(400, 42);
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(200, 23);
            this.txt_税号.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(320, 75);
            this.label4.Name = "label4";
            this.label4.Text = "帐号";
            // 
            // txt_帐号
            // 
            this.txt_帐号.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_帐号.Location = new System.Drawing.Point(400, 72);
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(200, 23);
            this.txt_帐号.TabIndex = 10;
            // 
            // lb_期初应付额
            // 
            this.lb_期初应付额.AutoSize = true;
            this.lb_期初应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_期初应付额.Location = new System.Drawing.Point(320, 105);
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Text = "期初应付额";
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.InputType = Frame.TextNumBox.enumInputType.数值输入;
            this.txt_期初应付额.Location = new System.Drawing.Point(400, 102);
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_期初应付额.TabIndex = 11;
            // 
            // lb_应付额
            // 
            this.lb_应付额.AutoSize = true;
            this.lb_应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应付额.Location = new System.Drawing.Point(320, 135);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Text = "应付额";
            // 
            // txt_应付额
            // 
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.数值输入;
            this.txt_应付额.Location = new System.Drawing.Point(400, 132);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_应付额.TabIndex = 12;
            this.txt_应付额.ReadOnly = true;
            this.txt_应付额.TabStop = false;
            // 
            // lb_预付款
            // 
            this.lb_预付款.AutoSize = true;
            this.lb_预付款.BackColor = System.Drawing.Color.Transparent;
            this.lb_预付款.Location = new System.Drawing.Point(320, 165);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Text = "预付款";
            // 
            // txt_预付款
            // 
            this.txt_预付款.InputType = Frame.TextNumBox.enumInputType.数值输入;
            this.txt_预付款.Location = new System.Drawing.Point(400, 162);
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.Size = new System.Drawing.Size(200, 23);
            this.txt_预付款.TabIndex = 13;
            this.txt_预付款.ReadOnly = true;
            this.txt_预付款.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(320, 195);
            this.label7.Name = "label7";
            this.label7.Text = "默认付款";
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认付款方式.Location = new System.Drawing.Point(400, 192);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(200, 23);
            this.cb_默认付款方式.TabIndex = 14;
            // 
            // lb_供应商备注
            // 
            this.lb_供应商备注.AutoSize = true;
            this.lb_供应商备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_供应商备注.Location = new System.Drawing.Point(10, 225);
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Text = "备注";
            // 
            // txt_供应商备注
            // 
            this.txt_供应商备注.InputType = Frame.TextNumBox.enumInputType.文本;
            this.txt_供应商备注.Location = new System.Drawing.Point(90, 222);
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Size = new System.Drawing.Size(510, 23);
            this.txt_供应商备注.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(295, 45);
            this.label2.Name = "label2";
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(525, 135);
            this.label3.Name = "label3";
            this.label3.Text = "元";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(525, 165);
            this.label9.Name = "label9";
            this.label9.Text = "元";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(205, 12);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(85, 23);
            this.btn_生成拼音码.TabStop = false;
            this.btn_生成拼音码.Text = "生成拼音码";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(265, 72);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(25, 23);
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "...";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.btn_小资料.Set_资料分类 = Small_Class.供应商分类;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(90, 255);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.TabIndex = 16;
            this.chk_已停用.Text = "已停用";
            // 
            // chk_默认供应商
            // 
            this.chk_默认供应商.AutoSize = true;
            this.chk_默认供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_默认供应商.Location = new System.Drawing.Point(200, 255);
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.TabIndex = 17;
            this.chk_默认供应商.Text = "默认供应商";
            // 
            // FrmD_InputSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 410);
            this.Name = "FrmD_InputSupplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControlPanel_供应商资料.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
