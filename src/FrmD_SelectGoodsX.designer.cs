#pragma warning disable 1591

using Parameters;

namespace Common
{
	public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
	{
		internal enum KeyEnterNumber { Refresh, SelectGoods }
		internal enum Type_商品选择方式 { 按编码, 按商品树 }

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.PanelEx panel_Tree;
		private Common.GoodsTree Tree_Goods;
		private System.Windows.Forms.Panel panel_查询;
		private System.Windows.Forms.RadioButton rb_按编码;
		private System.Windows.Forms.RadioButton rb_按分类树;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
		private System.Windows.Forms.CheckBox chk_批量添加商品;
		private System.Windows.Forms.ComboBox cb_数量显示类型;
		private DevComponents.DotNetBar.ButtonX btn_设置;
		private System.Windows.Forms.Label lb_仓库;
		private DevComponents.DotNetBar.PanelEx panel_Goods;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
		private Frame.MyControls.dgvToolButton dgvToolButton_Goods;
		private System.Windows.Forms.Panel panel_History;
		private Frame.MyControls.LableLine txt_历史价;
		private DevComponents.DotNetBar.PanelEx panel_NowLib;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
		private Frame.MyControls.dgvToolButton dgvToolButton_库存;
		private System.Windows.Forms.Panel panel_显示区域;
		private System.Windows.Forms.Label lb_进价;
		private System.Windows.Forms.Label lb_提示;
		private Frame.MyButton btn_商品菜单;
		private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_商品ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_编码;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_商品列;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_条码;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_SKU码;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_虚拟库存;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_成本;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_含税价;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_税额;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_税率;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_库存id;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_仓库;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_库存数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_批号;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_成本价;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_生产日期;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_有效期;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_售后日期;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_c_进价;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_含成本;

		// The state a document sets before it shows the dialog, and what the dialog returns.
		public Rule_选择商品 _rule;
		public string _IniCode = "";
		public bool _is_选择成品_生产计划;
		public bool _IS清空商品ID为空 = true;
		public bool _is_领料出库_退货模式;
		public o_Goods _oGoods;
		public o_GoodsUnit _oGoodsUnit;
		public o_NowLib _oNowLib;
		private o_Lib _oLib;
		private int _商品ID;
		private string _sNowControl = "";
		private string _strType = "";
		private System.Windows.Forms.DataGridView _Dgv_当前选中;
		private System.Windows.Forms.DataGridView _dgv_Main;
		private decimal _deci_税率_整数值;
		private bool _Is_可以刷新_商品资料列表;
		private KeyEnterNumber _KeyEnter_Num;
		private int _queryStyle;
		private FrmD_商品图片 _FrmD_商品图片;

		public FrmD_SelectGoodsX()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
			this.Tree_Goods = new Common.GoodsTree();
			this.panel_查询 = new System.Windows.Forms.Panel();
			this.rb_按编码 = new System.Windows.Forms.RadioButton();
			this.rb_按分类树 = new System.Windows.Forms.RadioButton();
			this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
			this.cb_数量显示类型 = new System.Windows.Forms.ComboBox();
			this.btn_设置 = new DevComponents.DotNetBar.ButtonX();
			this.lb_仓库 = new System.Windows.Forms.Label();
			this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
			this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dgvToolButton_Goods = new Frame.MyControls.dgvToolButton();
			this.panel_History = new System.Windows.Forms.Panel();
			this.txt_历史价 = new Frame.MyControls.LableLine(this.components);
			this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
			this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dgvToolButton_库存 = new Frame.MyControls.dgvToolButton();
			this.panel_显示区域 = new System.Windows.Forms.Panel();
			this.lb_进价 = new System.Windows.Forms.Label();
			this.lb_提示 = new System.Windows.Forms.Label();
			this.btn_商品菜单 = new Frame.MyButton();
			this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
			this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_商品列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_SKU码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_虚拟库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_含税价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_税率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_库存id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_生产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_售后日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_c_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col_含成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel_Main.SuspendLayout();
			this.panel_Bottom.SuspendLayout();
			this.panel_Tree.SuspendLayout();
			this.panel_查询.SuspendLayout();
			this.panel_Goods.SuspendLayout();
			this.panel_NowLib.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
			this.Menu_商品菜单.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tree_Goods
			// 
			this.Tree_Goods.canEditTree = false;
			this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tree_Goods.HideSelection = false;
			this.Tree_Goods.ItemHeight = 20;
			this.Tree_Goods.Name = "Tree_Goods";
			this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
			this.Tree_Goods.Enter += new System.EventHandler(this.Tree_Goods_Enter);
			this.Tree_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tree_Goods_KeyDown);
			// 
			// panel_Tree
			// 
			this.panel_Tree.Controls.Add(this.Tree_Goods);
			this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Tree.Name = "panel_Tree";
			this.panel_Tree.Padding = new System.Windows.Forms.Padding(2);
			this.panel_Tree.Size = new System.Drawing.Size(190, 400);
			// 
			// rb_按编码
			// 
			this.rb_按编码.Checked = true;
			this.rb_按编码.Location = new System.Drawing.Point(6, 7);
			this.rb_按编码.Name = "rb_按编码";
			this.rb_按编码.Size = new System.Drawing.Size(90, 22);
			this.rb_按编码.Text = "按编码";
			this.rb_按编码.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
			// 
			// rb_按分类树
			// 
			this.rb_按分类树.Location = new System.Drawing.Point(98, 7);
			this.rb_按分类树.Name = "rb_按分类树";
			this.rb_按分类树.Size = new System.Drawing.Size(90, 22);
			this.rb_按分类树.Text = "按分类树";
			this.rb_按分类树.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
			// 
			// txt_编码
			// 
			this.txt_编码.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txt_编码.Location = new System.Drawing.Point(192, 7);
			this.txt_编码.MaxLength = 50;
			this.txt_编码.Name = "txt_编码";
			this.txt_编码.Size = new System.Drawing.Size(200, 22);
			this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
			this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
			// 
			// chk_批量添加商品
			// 
			this.chk_批量添加商品.Location = new System.Drawing.Point(404, 7);
			this.chk_批量添加商品.Name = "chk_批量添加商品";
			this.chk_批量添加商品.Size = new System.Drawing.Size(110, 22);
			this.chk_批量添加商品.Text = "批量添加商品";
			this.chk_批量添加商品.CheckedChanged += new System.EventHandler(this.chk_批量添加商品_CheckedChanged);
			// 
			// cb_数量显示类型
			// 
			this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_数量显示类型.Items.AddRange(new object[] { "不含库存小于0", "包含库存小于0" });
			this.cb_数量显示类型.Location = new System.Drawing.Point(520, 7);
			this.cb_数量显示类型.Name = "cb_数量显示类型";
			this.cb_数量显示类型.Size = new System.Drawing.Size(120, 22);
			this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
			// 
			// btn_设置
			// 
			this.btn_设置.Location = new System.Drawing.Point(646, 6);
			this.btn_设置.Name = "btn_设置";
			this.btn_设置.Size = new System.Drawing.Size(60, 24);
			this.btn_设置.Text = "设置";
			this.btn_设置.Click += new System.EventHandler(this.btn_设置_Click);
			// 
			// lb_仓库
			// 
			this.lb_仓库.Location = new System.Drawing.Point(712, 10);
			this.lb_仓库.Name = "lb_仓库";
			this.lb_仓库.Size = new System.Drawing.Size(180, 20);
			// 
			// panel_查询
			// 
			this.panel_查询.Controls.Add(this.rb_按编码);
			this.panel_查询.Controls.Add(this.rb_按分类树);
			this.panel_查询.Controls.Add(this.txt_编码);
			this.panel_查询.Controls.Add(this.chk_批量添加商品);
			this.panel_查询.Controls.Add(this.cb_数量显示类型);
			this.panel_查询.Controls.Add(this.btn_设置);
			this.panel_查询.Controls.Add(this.lb_仓库);
			this.panel_查询.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_查询.Name = "panel_查询";
			this.panel_查询.Size = new System.Drawing.Size(900, 36);
			// 
			// dgv_Goods
			// 
			this.dgv_Goods.AllowUserToAddRows = false;
			this.dgv_Goods.AllowUserToDeleteRows = false;
			this.dgv_Goods.AutoGenerateColumns = false;
			this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.col_id,
			this.col_商品ID,
			this.col_编码,
			this.col_商品列,
			this.col_规格,
			this.col_条码,
			this.col_SKU码,
			this.col_数量,
			this.col_虚拟库存,
			this.col_成本,
			this.col_含税价,
			this.col_税额,
			this.col_税率});
			this.dgv_Goods.ContextMenuStrip = this.Menu_商品菜单;
			this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Goods.MultiSelect = false;
			this.dgv_Goods.Name = "dgv_Goods";
			this.dgv_Goods.ReadOnly = true;
			this.dgv_Goods.RowHeadersWidth = 24;
			this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Goods.Enter += new System.EventHandler(this.dgv_Goods_Enter);
			this.dgv_Goods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Goods_CellMouseDown);
			this.dgv_Goods.SelectionChanged += new System.EventHandler(this.dgv_Goods_SelectionChanged);
			this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
			this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
			// 
			// col_id
			// 
			this.col_id.DataPropertyName = "id";
			this.col_id.HeaderText = "id";
			this.col_id.Name = "id";
			this.col_id.ReadOnly = true;
			this.col_id.Visible = false;
			this.col_id.Width = 60;
			// 
			// col_商品ID
			// 
			this.col_商品ID.DataPropertyName = "商品ID";
			this.col_商品ID.HeaderText = "商品ID";
			this.col_商品ID.Name = "商品ID";
			this.col_商品ID.ReadOnly = true;
			this.col_商品ID.Visible = false;
			this.col_商品ID.Width = 60;
			// 
			// col_编码
			// 
			this.col_编码.DataPropertyName = "编码";
			this.col_编码.HeaderText = "分类编码";
			this.col_编码.Name = "编码";
			this.col_编码.ReadOnly = true;
			this.col_编码.Visible = false;
			this.col_编码.Width = 80;
			// 
			// col_商品列
			// 
			this.col_商品列.DataPropertyName = "名称";
			this.col_商品列.HeaderText = "商品名称";
			this.col_商品列.Name = "商品列";
			this.col_商品列.ReadOnly = true;
			this.col_商品列.Width = 200;
			// 
			// col_规格
			// 
			this.col_规格.DataPropertyName = "规格";
			this.col_规格.HeaderText = "规格";
			this.col_规格.Name = "规格";
			this.col_规格.ReadOnly = true;
			this.col_规格.Width = 90;
			// 
			// col_条码
			// 
			this.col_条码.DataPropertyName = "条码";
			this.col_条码.HeaderText = "条码";
			this.col_条码.Name = "条码";
			this.col_条码.ReadOnly = true;
			this.col_条码.Width = 120;
			// 
			// col_SKU码
			// 
			this.col_SKU码.DataPropertyName = "SKU码";
			this.col_SKU码.HeaderText = "商家编码";
			this.col_SKU码.Name = "SKU码";
			this.col_SKU码.ReadOnly = true;
			this.col_SKU码.Width = 90;
			// 
			// col_数量
			// 
			this.col_数量.DataPropertyName = "数量";
			this.col_数量.HeaderText = "库存";
			this.col_数量.Name = "数量";
			this.col_数量.ReadOnly = true;
			this.col_数量.Width = 70;
			// 
			// col_虚拟库存
			// 
			this.col_虚拟库存.DataPropertyName = "虚拟库存";
			this.col_虚拟库存.HeaderText = "虚拟库存";
			this.col_虚拟库存.Name = "虚拟库存";
			this.col_虚拟库存.ReadOnly = true;
			this.col_虚拟库存.Width = 70;
			// 
			// col_成本
			// 
			this.col_成本.DataPropertyName = "成本";
			this.col_成本.HeaderText = "成本";
			this.col_成本.Name = "成本";
			this.col_成本.ReadOnly = true;
			this.col_成本.Width = 80;
			// 
			// col_含税价
			// 
			this.col_含税价.DataPropertyName = "含税价";
			this.col_含税价.HeaderText = "含税价";
			this.col_含税价.Name = "含税价";
			this.col_含税价.ReadOnly = true;
			this.col_含税价.Width = 80;
			// 
			// col_税额
			// 
			this.col_税额.DataPropertyName = "税额";
			this.col_税额.HeaderText = "税额";
			this.col_税额.Name = "税额";
			this.col_税额.ReadOnly = true;
			this.col_税额.Width = 60;
			// 
			// col_税率
			// 
			this.col_税率.DataPropertyName = "税率";
			this.col_税率.HeaderText = "税率";
			this.col_税率.Name = "税率";
			this.col_税率.ReadOnly = true;
			this.col_税率.Width = 60;
			// 
			// txt_历史价
			// 
			this.txt_历史价.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_历史价.Name = "txt_历史价";
			this.txt_历史价.Visible = false;
			// 
			// dgvToolButton_Goods
			// 
			this.dgvToolButton_Goods.dgv = this.dgv_Goods;
			this.dgvToolButton_Goods.Dock = System.Windows.Forms.DockStyle.Right;
			this.dgvToolButton_Goods.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.AboveLeft;
			this.dgvToolButton_Goods.Name = "dgvToolButton_Goods";
			this.dgvToolButton_Goods.Size = new System.Drawing.Size(60, 22);
			this.dgvToolButton_Goods.Text = "列";
			this.dgvToolButton_Goods.TheHeaderText = "显示的列";
			// 
			// panel_History
			// 
			this.panel_History.Controls.Add(this.txt_历史价);
			this.panel_History.Controls.Add(this.dgvToolButton_Goods);
			this.panel_History.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_History.Name = "panel_History";
			this.panel_History.Size = new System.Drawing.Size(700, 22);
			// 
			// panel_Goods
			// 
			this.panel_Goods.Controls.Add(this.dgv_Goods);
			this.panel_Goods.Controls.Add(this.panel_History);
			this.panel_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Goods.Name = "panel_Goods";
			this.panel_Goods.Padding = new System.Windows.Forms.Padding(2);
			// 
			// dgv_NowLib
			// 
			this.dgv_NowLib.AllowUserToAddRows = false;
			this.dgv_NowLib.AllowUserToDeleteRows = false;
			this.dgv_NowLib.AutoGenerateColumns = false;
			this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.col_库存id,
			this.col_仓库,
			this.col_库存数量,
			this.col_批号,
			this.col_成本价,
			this.col_生产日期,
			this.col_有效期,
			this.col_售后日期,
			this.col_c_进价,
			this.col_含成本});
			this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_NowLib.MultiSelect = false;
			this.dgv_NowLib.Name = "dgv_NowLib";
			this.dgv_NowLib.ReadOnly = true;
			this.dgv_NowLib.RowHeadersWidth = 24;
			this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_NowLib.Enter += new System.EventHandler(this.dgv_NowLib_Enter);
			this.dgv_NowLib.SelectionChanged += new System.EventHandler(this.dgv_NowLib_SelectionChanged);
			this.dgv_NowLib.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_NowLib_RowPostPaint);
			// 
			// col_库存id
			// 
			this.col_库存id.DataPropertyName = "id";
			this.col_库存id.HeaderText = "id";
			this.col_库存id.Name = "id";
			this.col_库存id.ReadOnly = true;
			this.col_库存id.Visible = false;
			this.col_库存id.Width = 60;
			// 
			// col_仓库
			// 
			this.col_仓库.DataPropertyName = "仓库";
			this.col_仓库.HeaderText = "仓库";
			this.col_仓库.Name = "仓库";
			this.col_仓库.ReadOnly = true;
			this.col_仓库.Width = 120;
			// 
			// col_库存数量
			// 
			this.col_库存数量.DataPropertyName = "数量";
			this.col_库存数量.HeaderText = "数量";
			this.col_库存数量.Name = "数量";
			this.col_库存数量.ReadOnly = true;
			this.col_库存数量.Width = 80;
			// 
			// col_批号
			// 
			this.col_批号.DataPropertyName = "批号";
			this.col_批号.HeaderText = "批号";
			this.col_批号.Name = "批号";
			this.col_批号.ReadOnly = true;
			this.col_批号.Width = 90;
			// 
			// col_成本价
			// 
			this.col_成本价.DataPropertyName = "成本价";
			this.col_成本价.HeaderText = "成本价";
			this.col_成本价.Name = "成本价";
			this.col_成本价.ReadOnly = true;
			this.col_成本价.Width = 80;
			// 
			// col_生产日期
			// 
			this.col_生产日期.DataPropertyName = "生产日期";
			this.col_生产日期.HeaderText = "生产日期";
			this.col_生产日期.Name = "生产日期";
			this.col_生产日期.ReadOnly = true;
			this.col_生产日期.Width = 90;
			// 
			// col_有效期
			// 
			this.col_有效期.DataPropertyName = "有效期";
			this.col_有效期.HeaderText = "有效期";
			this.col_有效期.Name = "有效期";
			this.col_有效期.ReadOnly = true;
			this.col_有效期.Width = 90;
			// 
			// col_售后日期
			// 
			this.col_售后日期.DataPropertyName = "dtp_售后天数";
			this.col_售后日期.HeaderText = "售后日期";
			this.col_售后日期.Name = "dtp_售后天数";
			this.col_售后日期.ReadOnly = true;
			this.col_售后日期.Width = 90;
			// 
			// col_c_进价
			// 
			this.col_c_进价.DataPropertyName = "c_进价";
			this.col_c_进价.HeaderText = "进价";
			this.col_c_进价.Name = "c_进价";
			this.col_c_进价.ReadOnly = true;
			this.col_c_进价.Visible = false;
			this.col_c_进价.Width = 60;
			// 
			// col_含成本
			// 
			this.col_含成本.DataPropertyName = "商品表_含成本";
			this.col_含成本.HeaderText = "含成本进价";
			this.col_含成本.Name = "商品表_含成本";
			this.col_含成本.ReadOnly = true;
			this.col_含成本.Visible = false;
			this.col_含成本.Width = 60;
			// 
			// dgvToolButton_库存
			// 
			this.dgvToolButton_库存.dgv = this.dgv_NowLib;
			this.dgvToolButton_库存.Dock = System.Windows.Forms.DockStyle.Right;
			this.dgvToolButton_库存.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.AboveLeft;
			this.dgvToolButton_库存.Name = "dgvToolButton_库存";
			this.dgvToolButton_库存.Size = new System.Drawing.Size(24, 140);
			this.dgvToolButton_库存.Text = "列";
			this.dgvToolButton_库存.TheHeaderText = "显示的列";
			// 
			// panel_NowLib
			// 
			this.panel_NowLib.Controls.Add(this.dgv_NowLib);
			this.panel_NowLib.Controls.Add(this.dgvToolButton_库存);
			this.panel_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_NowLib.Name = "panel_NowLib";
			this.panel_NowLib.Padding = new System.Windows.Forms.Padding(2);
			this.panel_NowLib.Size = new System.Drawing.Size(900, 150);
			// 
			// MenuItem_复制新增商品
			// 
			this.MenuItem_复制新增商品.Name = "MenuItem_复制新增商品";
			this.MenuItem_复制新增商品.Text = "复制成新商品";
			this.MenuItem_复制新增商品.Click += new System.EventHandler(this.MenuItem_复制新增商品_Click);
			// 
			// MenuItem_修改商品信息
			// 
			this.MenuItem_修改商品信息.Name = "MenuItem_修改商品信息";
			this.MenuItem_修改商品信息.Text = "修改商品信息";
			this.MenuItem_修改商品信息.Click += new System.EventHandler(this.MenuItem_修改商品信息_Click);
			// 
			// MenuItem_显示商品图片
			// 
			this.MenuItem_显示商品图片.Name = "MenuItem_显示商品图片";
			this.MenuItem_显示商品图片.Text = "显示商品图片";
			this.MenuItem_显示商品图片.Click += new System.EventHandler(this.MenuItem_显示商品图片_Click);
			// 
			// MenuItem_查看数量
			// 
			this.MenuItem_查看数量.Name = "MenuItem_查看数量";
			this.MenuItem_查看数量.Text = "查看数量";
			this.MenuItem_查看数量.Click += new System.EventHandler(this.MenuItem_查看数量_Click);
			// 
			// MenuItem_刷新商品分类树
			// 
			this.MenuItem_刷新商品分类树.Name = "MenuItem_刷新商品分类树";
			this.MenuItem_刷新商品分类树.Text = "刷新商品分类树";
			this.MenuItem_刷新商品分类树.Click += new System.EventHandler(this.刷新商品分类树ToolStripMenuItem_Click);
			// 
			// Menu_商品菜单
			// 
			this.Menu_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem_复制新增商品,
			this.MenuItem_修改商品信息,
			this.MenuItem_显示商品图片,
			this.MenuItem_查看数量,
			this.MenuItem_刷新商品分类树});
			this.Menu_商品菜单.Name = "Menu_商品菜单";
			// 
			// btn_商品菜单
			// 
			this.btn_商品菜单.Location = new System.Drawing.Point(8, 9);
			this.btn_商品菜单.Name = "btn_商品菜单";
			this.btn_商品菜单.Size = new System.Drawing.Size(90, 35);
			this.btn_商品菜单.Text = "商品菜单";
			this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
			// 
			// lb_进价
			// 
			this.lb_进价.Location = new System.Drawing.Point(0, 4);
			this.lb_进价.Name = "lb_进价";
			this.lb_进价.Size = new System.Drawing.Size(200, 20);
			// 
			// lb_提示
			// 
			this.lb_提示.Location = new System.Drawing.Point(0, 26);
			this.lb_提示.Name = "lb_提示";
			this.lb_提示.Size = new System.Drawing.Size(200, 20);
			this.lb_提示.Text = "空格键：显示或隐藏进价";
			// 
			// panel_显示区域
			// 
			this.panel_显示区域.Controls.Add(this.lb_进价);
			this.panel_显示区域.Controls.Add(this.lb_提示);
			this.panel_显示区域.Location = new System.Drawing.Point(106, 2);
			this.panel_显示区域.Name = "panel_显示区域";
			this.panel_显示区域.Size = new System.Drawing.Size(210, 48);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Controls.Add(this.btn_商品菜单);
			this.panel_Bottom.Controls.Add(this.panel_显示区域);
			// 
			// btn_Ok: the dialog closes itself once a goods item is chosen
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.panel_Goods);
			this.panel_Main.Controls.Add(this.panel_Tree);
			this.panel_Main.Controls.Add(this.panel_NowLib);
			this.panel_Main.Controls.Add(this.panel_查询);
			this.panel_Main.Controls.SetChildIndex(this.panel_Goods, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 4);
			// 
			// FrmD_SelectGoodsX
			// 
			this.ClientSize = new System.Drawing.Size(900, 620);
			this.lb_Caption.Text = "选择商品";
			this.Name = "FrmD_SelectGoodsX";
			this.Text = "选择商品";
			this.Load += delegate { this.Load_窗口控件状态设置(); };
			this.panel_Main.ResumeLayout(false);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Tree.ResumeLayout(false);
			this.panel_查询.ResumeLayout(false);
			this.panel_Goods.ResumeLayout(false);
			this.panel_NowLib.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
			this.Menu_商品菜单.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMenuLocation (object target, System.Windows.Forms.ToolStripDropDownDirection value)
		{
			((Frame.MyControls.dgvToolButton)target).menuLocation = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTheEndText (object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTheHeaderText (object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToOrderColumns (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment (object target, System.Windows.Forms.DataGridViewContentAlignment value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlColor ()
		{
			return (System.Drawing.SystemColors.Control);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont (object target, object value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWindowTextColor ()
		{
			return (System.Drawing.SystemColors.WindowText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightTextColor ()
		{
			return (System.Drawing.SystemColors.HighlightText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode (object target, System.Windows.Forms.DataGridViewTriState value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode (object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
		{
			((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddColumnRange (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContextMenuStrip (object target, object value)
		{
			((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWindowColor ()
		{
			return (System.Drawing.SystemColors.Window);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlTextColor ()
		{
			return (System.Drawing.SystemColors.ControlText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightColor ()
		{
			return (System.Drawing.SystemColors.Highlight);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridView)target).GridColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHighlightSelectedColumnHeaders (object target, bool value)
		{
			((DevComponents.DotNetBar.Controls.DataGridViewX)target).HighlightSelectedColumnHeaders = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).MultiSelect = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth (object target, int value)
		{
			((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowsDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).RowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate (object target)
		{
			return ((System.Windows.Forms.DataGridView)target).RowTemplate;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeight (object target, int value)
		{
			((System.Windows.Forms.DataGridViewRow)target).Height = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode (object target, System.Windows.Forms.DataGridViewSelectionMode value)
		{
			((System.Windows.Forms.DataGridView)target).SelectionMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCellDoubleClick (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CellDoubleClick += (global::System.Windows.Forms.DataGridViewCellEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCellMouseDown (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CellMouseDown += (global::System.Windows.Forms.DataGridViewCellMouseEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCurrentCellChanged (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CurrentCellChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSelectionChanged (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).SelectionChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddEnter (object target, object handler)
		{
			((System.Windows.Forms.Control)target).Enter += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnName (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly (object target, bool value)
		{
			((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSortMode (object target, System.Windows.Forms.DataGridViewColumnSortMode value)
		{
			((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth (object target, int value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).Width = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat (object target, object value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems (object target)
		{
			return ((System.Windows.Forms.ToolStrip)target).Items;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemRange (object target, object value)
		{
			((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName (object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize (object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.ToolStripItem)target).Size = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText (object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemClick (object target, object handler)
		{
			((System.Windows.Forms.ToolStripItem)target).Click += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonColor (object target, System.Drawing.Color value)
		{
			((Frame.MyButton)target).ButtonColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonText (object target, object value)
		{
			((Frame.MyButton)target).ButtonText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetLightPinkColor ()
		{
			return (System.Drawing.Color.LightPink);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGlowColor (object target, System.Drawing.Color value)
		{
			((Frame.MyButton)target).GlowColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonImageAlign (object target, System.Drawing.ContentAlignment value)
		{
			((Frame.MyButton)target).ImageAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIsClickRoule (object target, bool value)
		{
			((Frame.MyButton)target).isClickRoule = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIsRoule (object target, bool value)
		{
			((Frame.MyButton)target).isRoule = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLabelClickHandler (object target, object handler)
		{
			((Frame.MyButton)target).labelClickHanderl = (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTag (object target, object value)
		{
			((System.Windows.Forms.Control)target).Tag = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonTextAlign (object target, System.Drawing.ContentAlignment value)
		{
			((Frame.MyButton)target).TextAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBalloonCaption (object target, object control, object text)
		{
			((DevComponents.DotNetBar.BalloonTip)target).SetBalloonCaption((System.Windows.Forms.Control)control, (string)text);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBalloonText (object target, object control, object text)
		{
			((DevComponents.DotNetBar.BalloonTip)target).SetBalloonText((System.Windows.Forms.Control)control, (string)text);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor (object target, bool value)
		{
			((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddRadioButtonCheckedChanged (object target, object handler)
		{
			((System.Windows.Forms.RadioButton)target).CheckedChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder (object target)
		{
			return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleClass (object target, object value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled (object target, bool value)
		{
			((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImeMode (object target, System.Windows.Forms.ImeMode value)
		{
			((System.Windows.Forms.Control)target).ImeMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMaxLength (object target, int value)
		{
			((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTextChanged (object target, object handler)
		{
			((System.Windows.Forms.Control)target).TextChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign (object target, System.Drawing.ContentAlignment value)
		{
			((System.Windows.Forms.Label)target).TextAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle (object target)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom (object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor (object target, System.Drawing.Color value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth (object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLineColor (object target, System.Drawing.Color value)
		{
			((Frame.MyControls.LableLine)target).LineColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlackColor ()
		{
			return (System.Drawing.Color.Black);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEnableHeadersVisualStyles (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).EnableHeadersVisualStyles = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddRowPostPaint (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).RowPostPaint += (global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCanvasColor (object target, System.Drawing.Color value)
		{
			((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColorSchemeStyle (object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlueColor ()
		{
			return (System.Drawing.Color.Blue);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderWidth (object target, int value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).BorderWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCanEditTree (object target, bool value)
		{
			((Common.GoodsTree)target).canEditTree = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHideSelection (object target, bool value)
		{
			((System.Windows.Forms.TreeView)target).HideSelection = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemHeight (object target, int value)
		{
			((System.Windows.Forms.TreeView)target).ItemHeight = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddAfterSelect (object target, object handler)
		{
			((System.Windows.Forms.TreeView)target).AfterSelect += (global::System.Windows.Forms.TreeViewEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddKeyDown (object target, object handler)
		{
			((System.Windows.Forms.Control)target).KeyDown += (global::System.Windows.Forms.KeyEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCheckBoxCheckedChanged (object target, object handler)
		{
			((System.Windows.Forms.CheckBox)target).CheckedChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSplitterTabStop (object target, bool value)
		{
			((System.Windows.Forms.Splitter)target).TabStop = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAcceptButton (object target, object value)
		{
			((System.Windows.Forms.Form)target).AcceptButton = (System.Windows.Forms.IButtonControl)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCancelButton (object target, object value)
		{
			((System.Windows.Forms.Form)target).CancelButton = (System.Windows.Forms.IButtonControl)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetClientSize (object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.Form)target).ClientSize = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle (object target, System.Windows.Forms.FormBorderStyle value)
		{
			((System.Windows.Forms.Form)target).FormBorderStyle = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox (object target, bool value)
		{
			((System.Windows.Forms.Form)target).MaximizeBox = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName (object target, object value)
		{
			((System.Windows.Forms.Control)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddFormClosing (object target, object handler)
		{
			((System.Windows.Forms.Form)target).FormClosing += (global::System.Windows.Forms.FormClosingEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddLoad (object target, object handler)
		{
			((System.Windows.Forms.Form)target).Load += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddShown (object target, object handler)
		{
			((System.Windows.Forms.Form)target).Shown += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControls (object target)
		{
			return ((System.Windows.Forms.Control)target).Controls;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout (object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout (object target)
		{
			((System.Windows.Forms.Control)target).PerformLayout();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndInitialize (object target)
		{
			((System.ComponentModel.ISupportInitialize)target).EndInit();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout (object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}
	}
}
#pragma warning restore 1591
