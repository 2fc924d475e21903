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
            this.components = new System.ComponentModel.Container();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.cb_品牌 = new MyComboBox();
            this.btn_SmallDoc1 = new btn_SmallDoc();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图片 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_商品单位及售价 = new System.Windows.Forms.Panel();
            this.panel_商品资料 = new DevComponents.DotNetBar.PanelEx();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_用户自定义 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_自定义1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义4 = new DevComponents.DotNetBar.ButtonX();
            this.lb_关于单位说明 = new System.Windows.Forms.LinkLabel();
            this.lb_参考价改名 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.dgv_GoodsUnit = new System.Windows.Forms.DataGridView();
            this.lb_自定义1 = new System.Windows.Forms.Label();
            this.lb_自定义2 = new System.Windows.Forms.Label();
            this.lb_自定义3 = new System.Windows.Forms.Label();
            this.lb_自定义4 = new System.Windows.Forms.Label();
            this.txt_自定义1 = new Frame.TextNumBox();
            this.txt_自定义2 = new Frame.TextNumBox();
            this.txt_自定义3 = new Frame.TextNumBox();
            this.txt_自定义4 = new Frame.TextNumBox();
            this.lb_自定义11 = new System.Windows.Forms.Label();
            this.lb_自定义22 = new System.Windows.Forms.Label();
            this.lb_自定义33 = new System.Windows.Forms.Label();
            this.lb_自定义44 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.多单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否基本单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_文字1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.单位_文字2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.换算倍数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.换算倍数_文字1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.启用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.唯一码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认单位 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批发价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.会员价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盈亏单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel_商品单位及售价.SuspendLayout();
            this.panel_商品资料.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Controls.SetChildIndex(this.tabControl_Main, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "商品资料";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.CanReorderTabs = false;
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(860, 489);
            this.tabControl_Main.TabIndex = 0;
            this.tabControl_Main.Tabs.Add(this.tabItem_商品资料);
            this.tabControl_Main.Tabs.Add(this.tabItem_用户自定义);
            this.tabControl_Main.Tabs.Add(this.tabItem_图片);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panel_商品单位及售价);
            this.tabControlPanel1.Controls.Add(this.panel_商品资料);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(860, 463);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lb_自定义1);
            this.tabControlPanel2.Controls.Add(this.lb_自定义2);
            this.tabControlPanel2.Controls.Add(this.lb_自定义3);
            this.tabControlPanel2.Controls.Add(this.lb_自定义4);
            this.tabControlPanel2.Controls.Add(this.txt_自定义1);
            this.tabControlPanel2.Controls.Add(this.txt_自定义2);
            this.tabControlPanel2.Controls.Add(this.txt_自定义3);
            this.tabControlPanel2.Controls.Add(this.txt_自定义4);
            this.tabControlPanel2.Controls.Add(this.lb_自定义11);
            this.tabControlPanel2.Controls.Add(this.lb_自定义22);
            this.tabControlPanel2.Controls.Add(this.lb_自定义33);
            this.tabControlPanel2.Controls.Add(this.lb_自定义44);
            this.tabControlPanel2.Controls.Add(this.btn_自定义1);
            this.tabControlPanel2.Controls.Add(this.btn_自定义2);
            this.tabControlPanel2.Controls.Add(this.btn_自定义3);
            this.tabControlPanel2.Controls.Add(this.btn_自定义4);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(860, 463);
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem_用户自定义;
            // 
            // tabItem_用户自定义
            // 
            this.tabItem_用户自定义.AttachedControl = this.tabControlPanel2;
            this.tabItem_用户自定义.Name = "tabItem_用户自定义";
            this.tabItem_用户自定义.Text = "用户自定义";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(860, 463);
            this.tabControlPanel3.TabIndex = 1;
            this.tabControlPanel3.TabItem = this.tabItem_图片;
            // 
            // tabItem_图片
            // 
            this.tabItem_图片.AttachedControl = this.tabControlPanel3;
            this.tabItem_图片.Name = "tabItem_图片";
            this.tabItem_图片.Text = "图片";
            // 
            // panel_商品资料
            // 
            this.panel_商品资料.Controls.Add(this.lb_品名);
            this.panel_商品资料.Controls.Add(this.txt_品名);
            this.panel_商品资料.Controls.Add(this.lb_拼音码);
            this.panel_商品资料.Controls.Add(this.txt_拼音码);
            this.panel_商品资料.Controls.Add(this.btn_生成拼音码);
            this.panel_商品资料.Controls.Add(this.lb_规格);
            this.panel_商品资料.Controls.Add(this.txt_规格);
            this.panel_商品资料.Controls.Add(this.lb_分类);
            this.panel_商品资料.Controls.Add(this.txt_商品分类);
            this.panel_商品资料.Controls.Add(this.btn_商品分类);
            this.panel_商品资料.Controls.Add(this.lb_品牌);
            this.panel_商品资料.Controls.Add(this.cb_品牌);
            this.panel_商品资料.Controls.Add(this.btn_SmallDoc1);
            this.panel_商品资料.Controls.Add(this.label14);
            this.panel_商品资料.Controls.Add(this.txt_商家编码);
            this.panel_商品资料.Controls.Add(this.lb_预警下限);
            this.panel_商品资料.Controls.Add(this.txt_预警下限);
            this.panel_商品资料.Controls.Add(this.label13);
            this.panel_商品资料.Controls.Add(this.txt_积分金额);
            this.panel_商品资料.Controls.Add(this.lb_商品备注);
            this.panel_商品资料.Controls.Add(this.txt_商品备注);
            this.panel_商品资料.Controls.Add(this.chk_已停用);
            this.panel_商品资料.Controls.Add(this.chk_不计算库存);
            this.panel_商品资料.Controls.Add(this.chk_启用序列号);
            this.panel_商品资料.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_商品资料.Location = new System.Drawing.Point(0, 0);
            this.panel_商品资料.Name = "panel_商品资料";
            this.panel_商品资料.Size = new System.Drawing.Size(860, 140);
            this.panel_商品资料.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new System.Drawing.Point(12, 18);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(65, 12);
            this.lb_品名.TabIndex = 40;
            this.lb_品名.Text = "品名：";
            // 
            // txt_品名
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.Leave += new System.EventHandler(this.txt_名称_Leave);
            this.txt_品名.Location = new System.Drawing.Point(87, 14);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(180, 21);
            this.txt_品名.TabIndex = 0;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(297, 18);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(65, 12);
            this.lb_拼音码.TabIndex = 41;
            this.lb_拼音码.Text = "拼音码：";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.Location = new System.Drawing.Point(372, 14);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(150, 21);
            this.txt_拼音码.TabIndex = 1;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(524, 14);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(28, 21);
            this.btn_生成拼音码.TabIndex = 21;
            this.btn_生成拼音码.Text = "...";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // lb_规格
            // 
            this.lb_规格.AutoSize = true;
            this.lb_规格.Location = new System.Drawing.Point(582, 18);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(65, 12);
            this.lb_规格.TabIndex = 42;
            this.lb_规格.Text = "规格：";
            // 
            // txt_规格
            // 
            this.txt_规格.Border.Class = "TextBoxBorder";
            this.txt_规格.Location = new System.Drawing.Point(657, 14);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(180, 21);
            this.txt_规格.TabIndex = 2;
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.Location = new System.Drawing.Point(12, 50);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(65, 12);
            this.lb_分类.TabIndex = 43;
            this.lb_分类.Text = "分类：";
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Location = new System.Drawing.Point(87, 46);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(150, 21);
            this.txt_商品分类.TabIndex = 3;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Location = new System.Drawing.Point(239, 46);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(28, 21);
            this.btn_商品分类.TabIndex = 23;
            this.btn_商品分类.Text = "...";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // lb_品牌
            // 
            this.lb_品牌.AutoSize = true;
            this.lb_品牌.Location = new System.Drawing.Point(297, 50);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Size = new System.Drawing.Size(65, 12);
            this.lb_品牌.TabIndex = 44;
            this.lb_品牌.Text = "品牌：";
            // 
            // cb_品牌
            // 
            this.cb_品牌.Location = new System.Drawing.Point(372, 46);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.Size = new System.Drawing.Size(150, 21);
            this.cb_品牌.TabIndex = 4;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.Location = new System.Drawing.Point(524, 46);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Size = new System.Drawing.Size(28, 21);
            this.btn_SmallDoc1.TabIndex = 24;
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.cb_品牌;
            this.btn_SmallDoc1.Set_资料分类 = Small_Class.商品品牌;
            this.cb_品牌.option = "品牌管理";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(582, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 45;
            this.label14.Text = "商家编码：";
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.Border.Class = "TextBoxBorder";
            this.txt_商家编码.Location = new System.Drawing.Point(657, 46);
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(180, 21);
            this.txt_商家编码.TabIndex = 5;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.AutoSize = true;
            this.lb_预警下限.Location = new System.Drawing.Point(12, 82);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Size = new System.Drawing.Size(65, 12);
            this.lb_预警下限.TabIndex = 46;
            this.lb_预警下限.Text = "预警下限：";
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.Border.Class = "TextBoxBorder";
            this.txt_预警下限.InputType = Frame.TextNumBox.enumInputType.number;
            this.txt_预警下限.DecimalPlaces = 0;
            this.txt_预警下限.Location = new System.Drawing.Point(87, 78);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(180, 21);
            this.txt_预警下限.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(297, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 47;
            this.label13.Text = "积分金额：";
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.Border.Class = "TextBoxBorder";
            this.txt_积分金额.InputType = Frame.TextNumBox.enumInputType.number;
            this.txt_积分金额.DecimalPlaces = 0;
            this.txt_积分金额.Location = new System.Drawing.Point(372, 78);
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(180, 21);
            this.txt_积分金额.TabIndex = 7;
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.AutoSize = true;
            this.lb_商品备注.Location = new System.Drawing.Point(582, 82);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Size = new System.Drawing.Size(65, 12);
            this.lb_商品备注.TabIndex = 48;
            this.lb_商品备注.Text = "商品备注：";
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.Border.Class = "TextBoxBorder";
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            this.txt_商品备注.Location = new System.Drawing.Point(657, 78);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(180, 21);
            this.txt_商品备注.TabIndex = 8;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(87, 112);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(100, 16);
            this.chk_已停用.TabIndex = 10;
            this.chk_已停用.Text = "已停用";
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.Location = new System.Drawing.Point(207, 112);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Size = new System.Drawing.Size(100, 16);
            this.chk_不计算库存.TabIndex = 11;
            this.chk_不计算库存.Text = "不计算库存";
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.AutoSize = true;
            this.chk_启用序列号.Location = new System.Drawing.Point(327, 112);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Size = new System.Drawing.Size(100, 16);
            this.chk_启用序列号.TabIndex = 12;
            this.chk_启用序列号.Text = "启用序列号";
            // 
            // panel_商品单位及售价
            // 
            this.panel_商品单位及售价.Controls.Add(this.dgv_GoodsUnit);
            this.panel_商品单位及售价.Controls.Add(this.panel1);
            this.panel_商品单位及售价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_商品单位及售价.Location = new System.Drawing.Point(0, 140);
            this.panel_商品单位及售价.Name = "panel_商品单位及售价";
            this.panel_商品单位及售价.Size = new System.Drawing.Size(860, 323);
            this.panel_商品单位及售价.TabIndex = 1;
            // 
            // dgv_GoodsUnit
            // 
            this.dgv_GoodsUnit.AllowUserToAddRows = false;
            this.dgv_GoodsUnit.AllowUserToDeleteRows = false;
            this.dgv_GoodsUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.多单位ID,
            this.商品ID,
            this.是否基本单位,
            this.说明,
            this.单位_文字1,
            this.单位,
            this.单位_文字2,
            this.换算倍数,
            this.换算倍数_文字1,
            this.启用,
            this.条码,
            this.唯一码,
            this.默认单位,
            this.售价,
            this.批发价,
            this.会员价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.商品折扣,
            this.最低限价,
            this.普通限价,
            this.默认进价,
            this.重量,
            this.盈亏单价});
            this.dgv_GoodsUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_GoodsUnit.Location = new System.Drawing.Point(0, 0);
            this.dgv_GoodsUnit.Name = "dgv_GoodsUnit";
            this.dgv_GoodsUnit.RowHeadersVisible = false;
            this.dgv_GoodsUnit.Size = new System.Drawing.Size(860, 293);
            this.dgv_GoodsUnit.TabIndex = 0;
            this.dgv_GoodsUnit.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_GoodsUnit_CellMouseDown);
            this.dgv_GoodsUnit.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GoodsUnit_CellValidated);
            this.dgv_GoodsUnit.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_GoodsUnit_CellValidating);
            this.dgv_GoodsUnit.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_GoodsUnit_EditingControlShowing);
            // 
            // 多单位ID
            // 
            this.多单位ID.ReadOnly = true;
            this.多单位ID.HeaderText = "多单位ID";
            this.多单位ID.Name = "Column_ID";
            this.多单位ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.ReadOnly = true;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 是否基本单位
            // 
            this.是否基本单位.ReadOnly = true;
            this.是否基本单位.HeaderText = "是否基本单位";
            this.是否基本单位.Name = "是否基本单位";
            this.是否基本单位.Visible = false;
            // 
            // 说明
            // 
            this.说明.ReadOnly = true;
            this.说明.HeaderText = "";
            this.说明.Name = "Column_Bar";
            this.说明.Width = 70;
            // 
            // 单位_文字1
            // 
            this.单位_文字1.ReadOnly = true;
            this.单位_文字1.HeaderText = "";
            this.单位_文字1.Name = "Column_数量";
            this.单位_文字1.Width = 20;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Width = 70;
            // 
            // 单位_文字2
            // 
            this.单位_文字2.ReadOnly = true;
            this.单位_文字2.HeaderText = "";
            this.单位_文字2.Name = "Column_等号";
            this.单位_文字2.Width = 20;
            // 
            // 换算倍数
            // 
            this.换算倍数.HeaderText = "换算倍数";
            this.换算倍数.Name = "Column_换算倍数";
            this.换算倍数.Tag = "数值";
            this.换算倍数.Width = 65;
            // 
            // 换算倍数_文字1
            // 
            this.换算倍数_文字1.ReadOnly = true;
            this.换算倍数_文字1.DataPropertyName = "Column_提示";
            this.换算倍数_文字1.HeaderText = "";
            this.换算倍数_文字1.Name = "Column_提示";
            this.换算倍数_文字1.Width = 45;
            // 
            // 启用
            // 
            this.启用.FalseValue = 0;
            this.启用.ReadOnly = true;
            this.启用.TrueValue = 1;
            this.启用.HeaderText = "启用";
            this.启用.Name = "Column_状态";
            this.启用.Width = 40;
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.Width = 110;
            // 
            // 唯一码
            // 
            this.唯一码.ReadOnly = true;
            this.唯一码.HeaderText = "唯一码";
            this.唯一码.Name = "Column_唯一码";
            this.唯一码.Visible = false;
            // 
            // 默认单位
            // 
            this.默认单位.FalseValue = 0;
            this.默认单位.ReadOnly = true;
            this.默认单位.TrueValue = 1;
            this.默认单位.HeaderText = "默认";
            this.默认单位.Name = "默认单位";
            this.默认单位.Width = 40;
            // 
            // 售价
            // 
            this.售价.HeaderText = "零售价";
            this.售价.Name = "Column_零售价";
            this.售价.Tag = "数值";
            this.售价.Width = 65;
            // 
            // 批发价
            // 
            this.批发价.HeaderText = "批发价";
            this.批发价.Name = "Column_批发价";
            this.批发价.Tag = "数值";
            this.批发价.Width = 65;
            // 
            // 会员价
            // 
            this.会员价.HeaderText = "会员价";
            this.会员价.Name = "会员价";
            this.会员价.Tag = "数值";
            this.会员价.Width = 65;
            // 
            // 参考售价1
            // 
            this.参考售价1.HeaderText = "参考价";
            this.参考售价1.Name = "单位参考价名_文字1";
            this.参考售价1.Tag = "数值";
            this.参考售价1.Width = 65;
            // 
            // 参考售价2
            // 
            this.参考售价2.HeaderText = "折扣价";
            this.参考售价2.Name = "单位参考价名_文字2";
            this.参考售价2.Tag = "数值";
            this.参考售价2.Width = 65;
            // 
            // 参考售价3
            // 
            this.参考售价3.HeaderText = "门市价";
            this.参考售价3.Name = "单位参考价名_文字3";
            this.参考售价3.Tag = "数值";
            this.参考售价3.Width = 65;
            // 
            // 商品折扣
            // 
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.Tag = "数值";
            this.商品折扣.Width = 65;
            // 
            // 最低限价
            // 
            this.最低限价.HeaderText = "最低售价";
            this.最低限价.Name = "Column_最低价";
            this.最低限价.Tag = "数值";
            this.最低限价.Width = 65;
            // 
            // 普通限价
            // 
            this.普通限价.HeaderText = "最高售价";
            this.普通限价.Name = "Column_最高价";
            this.普通限价.Tag = "数值";
            this.普通限价.Width = 65;
            // 
            // 默认进价
            // 
            this.默认进价.HeaderText = "进价";
            this.默认进价.Name = "Column_进价";
            this.默认进价.Tag = "数值";
            this.默认进价.Width = 65;
            // 
            // 重量
            // 
            this.重量.ReadOnly = true;
            this.重量.HeaderText = "重量";
            this.重量.Name = "重量";
            this.重量.Visible = false;
            // 
            // 盈亏单价
            // 
            this.盈亏单价.ReadOnly = true;
            this.盈亏单价.HeaderText = "盈亏单价";
            this.盈亏单价.Name = "盈亏单价";
            this.盈亏单价.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_关于售价);
            this.panel1.Controls.Add(this.lb_关于单位说明);
            this.panel1.Controls.Add(this.lb_参考价改名);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 30);
            this.panel1.TabIndex = 1;
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.AutoSize = true;
            this.lb_关于售价.Location = new System.Drawing.Point(12, 9);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Size = new System.Drawing.Size(90, 12);
            this.lb_关于售价.TabIndex = 0;
            this.lb_关于售价.TabStop = true;
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.Links[0].LinkData = "零售价、批发价、会员价是各单位的售价；未填写的辅助单位售价按换算倍数由基本单位售价算出。";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // lb_关于单位说明
            // 
            this.lb_关于单位说明.AutoSize = true;
            this.lb_关于单位说明.Location = new System.Drawing.Point(122, 9);
            this.lb_关于单位说明.Name = "lb_关于单位说明";
            this.lb_关于单位说明.Size = new System.Drawing.Size(90, 12);
            this.lb_关于单位说明.TabIndex = 1;
            this.lb_关于单位说明.TabStop = true;
            this.lb_关于单位说明.Text = "关于单位";
            this.lb_关于单位说明.Links[0].LinkData = "第一行是基本单位；辅助单位的换算倍数是一个辅助单位合多少个基本单位。";
            this.lb_关于单位说明.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于单位说明_LinkClicked);
            // 
            // lb_参考价改名
            // 
            this.lb_参考价改名.AutoSize = true;
            this.lb_参考价改名.Location = new System.Drawing.Point(232, 9);
            this.lb_参考价改名.Name = "lb_参考价改名";
            this.lb_参考价改名.Size = new System.Drawing.Size(90, 12);
            this.lb_参考价改名.TabIndex = 2;
            this.lb_参考价改名.TabStop = true;
            this.lb_参考价改名.Text = "参考价改名";
            this.lb_参考价改名.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_参考价改名_LinkClicked);
            // 
            // lb_自定义1
            // 
            this.lb_自定义1.AutoSize = true;
            this.lb_自定义1.Location = new System.Drawing.Point(12, 24);
            this.lb_自定义1.Name = "lb_自定义1";
            this.lb_自定义1.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义1.TabIndex = 11;
            this.lb_自定义1.Text = "自定义1";
            // 
            // txt_自定义1
            // 
            this.txt_自定义1.Border.Class = "TextBoxBorder";
            this.txt_自定义1.Location = new System.Drawing.Point(90, 20);
            this.txt_自定义1.Name = "txt_自定义1";
            this.txt_自定义1.Size = new System.Drawing.Size(240, 21);
            this.txt_自定义1.TabIndex = 0;
            // 
            // lb_自定义11
            // 
            this.lb_自定义11.AutoSize = true;
            this.lb_自定义11.Location = new System.Drawing.Point(400, 24);
            this.lb_自定义11.Name = "lb_自定义11";
            this.lb_自定义11.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义11.TabIndex = 21;
            this.lb_自定义11.Text = "自定义1";
            // 
            // btn_自定义1
            // 
            this.btn_自定义1.Location = new System.Drawing.Point(480, 20);
            this.btn_自定义1.Name = "btn_自定义1";
            this.btn_自定义1.Size = new System.Drawing.Size(75, 21);
            this.btn_自定义1.TabIndex = 5;
            this.btn_自定义1.Text = "改别名";
            this.btn_自定义1.Click += new System.EventHandler(this.btn_自定义1_Click);
            // 
            // lb_自定义2
            // 
            this.lb_自定义2.AutoSize = true;
            this.lb_自定义2.Location = new System.Drawing.Point(12, 58);
            this.lb_自定义2.Name = "lb_自定义2";
            this.lb_自定义2.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义2.TabIndex = 12;
            this.lb_自定义2.Text = "自定义2";
            // 
            // txt_自定义2
            // 
            this.txt_自定义2.Border.Class = "TextBoxBorder";
            this.txt_自定义2.Location = new System.Drawing.Point(90, 54);
            this.txt_自定义2.Name = "txt_自定义2";
            this.txt_自定义2.Size = new System.Drawing.Size(240, 21);
            this.txt_自定义2.TabIndex = 1;
            // 
            // lb_自定义22
            // 
            this.lb_自定义22.AutoSize = true;
            this.lb_自定义22.Location = new System.Drawing.Point(400, 58);
            this.lb_自定义22.Name = "lb_自定义22";
            this.lb_自定义22.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义22.TabIndex = 22;
            this.lb_自定义22.Text = "自定义2";
            // 
            // btn_自定义2
            // 
            this.btn_自定义2.Location = new System.Drawing.Point(480, 54);
            this.btn_自定义2.Name = "btn_自定义2";
            this.btn_自定义2.Size = new System.Drawing.Size(75, 21);
            this.btn_自定义2.TabIndex = 6;
            this.btn_自定义2.Text = "改别名";
            this.btn_自定义2.Click += new System.EventHandler(this.btn_自定义2_Click);
            // 
            // lb_自定义3
            // 
            this.lb_自定义3.AutoSize = true;
            this.lb_自定义3.Location = new System.Drawing.Point(12, 92);
            this.lb_自定义3.Name = "lb_自定义3";
            this.lb_自定义3.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义3.TabIndex = 13;
            this.lb_自定义3.Text = "自定义3";
            // 
            // txt_自定义3
            // 
            this.txt_自定义3.Border.Class = "TextBoxBorder";
            this.txt_自定义3.Location = new System.Drawing.Point(90, 88);
            this.txt_自定义3.Name = "txt_自定义3";
            this.txt_自定义3.Size = new System.Drawing.Size(240, 21);
            this.txt_自定义3.TabIndex = 2;
            // 
            // lb_自定义33
            // 
            this.lb_自定义33.AutoSize = true;
            this.lb_自定义33.Location = new System.Drawing.Point(400, 92);
            this.lb_自定义33.Name = "lb_自定义33";
            this.lb_自定义33.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义33.TabIndex = 23;
            this.lb_自定义33.Text = "自定义3";
            // 
            // btn_自定义3
            // 
            this.btn_自定义3.Location = new System.Drawing.Point(480, 88);
            this.btn_自定义3.Name = "btn_自定义3";
            this.btn_自定义3.Size = new System.Drawing.Size(75, 21);
            this.btn_自定义3.TabIndex = 7;
            this.btn_自定义3.Text = "改别名";
            this.btn_自定义3.Click += new System.EventHandler(this.btn_自定义3_Click);
            // 
            // lb_自定义4
            // 
            this.lb_自定义4.AutoSize = true;
            this.lb_自定义4.Location = new System.Drawing.Point(12, 126);
            this.lb_自定义4.Name = "lb_自定义4";
            this.lb_自定义4.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义4.TabIndex = 14;
            this.lb_自定义4.Text = "自定义4";
            // 
            // txt_自定义4
            // 
            this.txt_自定义4.Border.Class = "TextBoxBorder";
            this.txt_自定义4.Location = new System.Drawing.Point(90, 122);
            this.txt_自定义4.Name = "txt_自定义4";
            this.txt_自定义4.Size = new System.Drawing.Size(240, 21);
            this.txt_自定义4.TabIndex = 3;
            // 
            // lb_自定义44
            // 
            this.lb_自定义44.AutoSize = true;
            this.lb_自定义44.Location = new System.Drawing.Point(400, 126);
            this.lb_自定义44.Name = "lb_自定义44";
            this.lb_自定义44.Size = new System.Drawing.Size(65, 12);
            this.lb_自定义44.TabIndex = 24;
            this.lb_自定义44.Text = "自定义4";
            // 
            // btn_自定义4
            // 
            this.btn_自定义4.Location = new System.Drawing.Point(480, 122);
            this.btn_自定义4.Name = "btn_自定义4";
            this.btn_自定义4.Size = new System.Drawing.Size(75, 21);
            this.btn_自定义4.TabIndex = 8;
            this.btn_自定义4.Text = "改别名";
            this.btn_自定义4.Click += new System.EventHandler(this.btn_自定义4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "改别名：给自定义字段起名";
            // 
            // pic_商品
            // 
            this.pic_商品.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_商品.Location = new System.Drawing.Point(12, 12);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(480, 400);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.TabIndex = 0;
            this.pic_商品.TabStop = false;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.Location = new System.Drawing.Point(510, 12);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(100, 30);
            this.btn_选择图片.TabIndex = 1;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.Location = new System.Drawing.Point(510, 52);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(100, 30);
            this.btn_删除图片.TabIndex = 2;
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(860, 580);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_商品资料.ResumeLayout(false);
            this.panel_商品资料.PerformLayout();
            this.panel_商品单位及售价.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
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
