using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品
    {
        /// <summary>The document the added line belongs to.</summary>
        public enum en_操作类型
        {
            采购入库, 采购退货, 报溢, 报损, 其他出入库_入库, 其他出入库_出库, 其他入库,
            销售出库, 销售退货, 调库, 调库出库, 调库入库, 采购订单, 销售订单, 订单
        }

        /// <summary>A list of the sale kinds and batches, filled item by item.</summary>
        private class ItemList : ComboBox
        {
            public void AddItem(string item)
            {
                Items.Add(item);
            }
        }

        private ItemList t_销售出库_添加;
        private TextNumBox txt_价格_赠品销售;
        private TextNumBox txt_单价_特价_正常销售;
        private TextNumBox txt_数量_赠品销售;
        /// <summary>The box the function keys last put the input in.</summary>
        private TextNumBox 端口_当前输入框;
        /// <summary>The price the gift quantity is worth per piece.</summary>
        private decimal _deci_输入法_制约价;
        /// <summary>Whether purchase lines carry tax (setting 计税 = 1).</summary>
        private bool _bool_启用税率 = Comm.Is_计税();

        // The columns of the caller's document grid (Set_Dgv) that the purchase and other
        // stock-in/out lines fill, by name.
        private DataGridViewColumn clm_单位;
        private DataGridViewColumn clm_商品ID;
        private DataGridViewColumn clm_商品名称;
        private DataGridViewColumn clm_条码;
        private DataGridViewColumn clm_规格;
        private DataGridViewColumn clm_货号;
        private DataGridViewColumn clm_基本单位;
        private DataGridViewColumn clm_备注;
        private DataGridViewColumn clm_大类名称;
        private DataGridViewColumn clm_类别名称;
        private DataGridViewColumn clm_类别编码;
        private DataGridViewColumn clm_换算率;
        private DataGridViewColumn clm_库存数量;
        private DataGridViewColumn clm_成本价;
        private DataGridViewColumn clm_生产日期;
        private DataGridViewColumn clm_有效期日期;
        private DataGridViewColumn clm_入仓ID;
        private DataGridViewColumn clm_库位;
        private DataGridViewColumn clm_数量;
        private DataGridViewColumn clm_批次号;
        private DataGridViewColumn clm_进价;
        private DataGridViewColumn clm_金额;
        private DataGridViewColumn clm_税率;
        private DataGridViewColumn clm_税额;
        private DataGridViewColumn clm_价税合计;
        private DataGridViewColumn clm_税进价;
        private DataGridViewColumn clm_Reserve1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.txt_价格_订单 = new Frame.TextNumBox();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.txt_价格_赠品销售 = new Frame.TextNumBox();
            this.txt_单价_特价_正常销售 = new Frame.TextNumBox();
            this.txt_数量_赠品销售 = new Frame.TextNumBox();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.t_销售出库_添加 = new ItemList();
            this.clm_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_货号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_基本单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_大类名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_类别名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_类别编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_换算率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_生产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_有效期日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_入仓ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_库位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_批次号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_税率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_价税合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_税进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_Reserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.SuspendLayout();
            this.clm_单位.Name = "单位";
            this.clm_商品ID.Name = "商品ID";
            this.clm_商品名称.Name = "商品名称";
            this.clm_条码.Name = "条码";
            this.clm_规格.Name = "规格";
            this.clm_货号.Name = "货号";
            this.clm_基本单位.Name = "基本单位";
            this.clm_备注.Name = "备注";
            this.clm_大类名称.Name = "大类名称";
            this.clm_类别名称.Name = "类别名称";
            this.clm_类别编码.Name = "类别编码";
            this.clm_换算率.Name = "换算率";
            this.clm_库存数量.Name = "库存数量";
            this.clm_成本价.Name = "成本价";
            this.clm_生产日期.Name = "生产日期";
            this.clm_有效期日期.Name = "有效期日期";
            this.clm_入仓ID.Name = "入仓ID";
            this.clm_库位.Name = "库位";
            this.clm_数量.Name = "数量";
            this.clm_批次号.Name = "批次号";
            this.clm_进价.Name = "进价";
            this.clm_金额.Name = "金额";
            this.clm_税率.Name = "税率";
            this.clm_税额.Name = "税额";
            this.clm_价税合计.Name = "价税合计";
            this.clm_税进价.Name = "税进价";
            this.clm_Reserve1.Name = "Reserve1";
            // 
            // lb_进价_入库
            // 
            this.lb_进价_入库.Location = new System.Drawing.Point(16, 13);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Size = new System.Drawing.Size(60, 20);
            this.lb_进价_入库.Text = "进价";
            // 
            // txt_进价_入库
            // 
            this.txt_进价_入库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_进价_入库.DecimalPlaces = 4;
            this.txt_进价_入库.AllowNegative = true;
            this.txt_进价_入库.Location = new System.Drawing.Point(80, 10);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.Size = new System.Drawing.Size(140, 22);
            this.txt_进价_入库.TabIndex = 2;
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            // 
            // lb_数量_入库
            // 
            this.lb_数量_入库.Location = new System.Drawing.Point(16, 43);
            this.lb_数量_入库.Name = "lb_数量_入库";
            this.lb_数量_入库.Size = new System.Drawing.Size(60, 20);
            this.lb_数量_入库.Text = "数量";
            // 
            // txt_数量_入库
            // 
            this.txt_数量_入库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_数量_入库.DecimalPlaces = 4;
            this.txt_数量_入库.AllowNegative = true;
            this.txt_数量_入库.Location = new System.Drawing.Point(80, 40);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.Size = new System.Drawing.Size(140, 22);
            this.txt_数量_入库.TabIndex = 0;
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            // 
            // lb_批号_入库
            // 
            this.lb_批号_入库.Location = new System.Drawing.Point(16, 73);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Size = new System.Drawing.Size(60, 20);
            this.lb_批号_入库.Text = "批号";
            // 
            // txt_批号_入库
            // 
            this.txt_批号_入库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_批号_入库.DecimalPlaces = 4;
            this.txt_批号_入库.AllowNegative = true;
            this.txt_批号_入库.Location = new System.Drawing.Point(80, 70);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.Size = new System.Drawing.Size(140, 22);
            this.txt_批号_入库.InputType = Frame.TextNumBox.enumInputType.Text;
            this.txt_批号_入库.TabIndex = 1;
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lb_进价_入库);
            this.tabControlPanel1.Controls.Add(this.txt_进价_入库);
            this.tabControlPanel1.Controls.Add(this.lb_数量_入库);
            this.tabControlPanel1.Controls.Add(this.txt_数量_入库);
            this.tabControlPanel1.Controls.Add(this.lb_批号_入库);
            this.tabControlPanel1.Controls.Add(this.txt_批号_入库);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_采购入库;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "数量";
            // 
            // txt_数量_出库
            // 
            this.txt_数量_出库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_数量_出库.DecimalPlaces = 4;
            this.txt_数量_出库.AllowNegative = true;
            this.txt_数量_出库.Location = new System.Drawing.Point(80, 10);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.Size = new System.Drawing.Size(140, 22);
            this.txt_数量_出库.allowEnter = true;
            this.txt_数量_出库.TabIndex = 0;
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "单价";
            // 
            // txt_单价_出库
            // 
            this.txt_单价_出库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_单价_出库.DecimalPlaces = 4;
            this.txt_单价_出库.AllowNegative = true;
            this.txt_单价_出库.Location = new System.Drawing.Point(80, 40);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.Size = new System.Drawing.Size(140, 22);
            this.txt_单价_出库.allowEnter = true;
            this.txt_单价_出库.TabIndex = 1;
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            // 
            // lb_特价
            // 
            this.lb_特价.ForeColor = System.Drawing.Color.Red;
            this.lb_特价.Location = new System.Drawing.Point(224, 43);
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Size = new System.Drawing.Size(40, 20);
            this.lb_特价.Text = "特价";
            this.lb_特价.Visible = false;
            // 
            // rb_正常销售
            // 
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(80, 70);
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.Size = new System.Drawing.Size(80, 22);
            this.rb_正常销售.TabStop = false;
            this.rb_正常销售.Text = "正常销售";
            // 
            // rb_赠品销售
            // 
            this.rb_赠品销售.Location = new System.Drawing.Point(164, 70);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.Size = new System.Drawing.Size(80, 22);
            this.rb_赠品销售.TabStop = false;
            this.rb_赠品销售.Text = "赠品销售";
            this.rb_赠品销售.CheckedChanged += new System.EventHandler(this.rb_赠品销售_CheckedChanged);
            // 
            // t_销售出库_添加, txt_价格_赠品销售, txt_单价_特价_正常销售, txt_数量_赠品销售: the gift
            // and batch inputs of a delivery-notice line (second constructor), not shown here
            // 
            this.t_销售出库_添加.Name = "t_销售出库_添加";
            this.t_销售出库_添加.Visible = false;
            this.txt_价格_赠品销售.Name = "txt_价格_赠品销售";
            this.txt_价格_赠品销售.Visible = false;
            this.txt_单价_特价_正常销售.Name = "txt_单价_特价_正常销售";
            this.txt_单价_特价_正常销售.Visible = false;
            this.txt_数量_赠品销售.Name = "txt_数量_赠品销售";
            this.txt_数量_赠品销售.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.txt_数量_出库);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_单价_出库);
            this.tabControlPanel2.Controls.Add(this.lb_特价);
            this.tabControlPanel2.Controls.Add(this.rb_正常销售);
            this.tabControlPanel2.Controls.Add(this.rb_赠品销售);
            this.tabControlPanel2.Controls.Add(this.t_销售出库_添加);
            this.tabControlPanel2.Controls.Add(this.txt_价格_赠品销售);
            this.tabControlPanel2.Controls.Add(this.txt_单价_特价_正常销售);
            this.tabControlPanel2.Controls.Add(this.txt_数量_赠品销售);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_销售出库;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "数量";
            // 
            // txt_数量_调库
            // 
            this.txt_数量_调库.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_数量_调库.DecimalPlaces = 4;
            this.txt_数量_调库.AllowNegative = true;
            this.txt_数量_调库.Location = new System.Drawing.Point(80, 10);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.Size = new System.Drawing.Size(140, 22);
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.txt_数量_调库);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_调库;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "数量";
            // 
            // txt_数量_订单
            // 
            this.txt_数量_订单.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_数量_订单.DecimalPlaces = 4;
            this.txt_数量_订单.AllowNegative = true;
            this.txt_数量_订单.Location = new System.Drawing.Point(80, 10);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.Size = new System.Drawing.Size(140, 22);
            this.txt_数量_订单.allowEnter = true;
            this.txt_数量_订单.TabIndex = 0;
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "价格";
            // 
            // txt_价格_订单
            // 
            this.txt_价格_订单.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_价格_订单.DecimalPlaces = 4;
            this.txt_价格_订单.AllowNegative = true;
            this.txt_价格_订单.Location = new System.Drawing.Point(80, 40);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.Size = new System.Drawing.Size(140, 22);
            this.txt_价格_订单.allowEnter = true;
            this.txt_价格_订单.TabIndex = 1;
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.label5);
            this.tabControlPanel4.Controls.Add(this.txt_数量_订单);
            this.tabControlPanel4.Controls.Add(this.label4);
            this.tabControlPanel4.Controls.Add(this.txt_价格_订单);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_订单;
            // 
            // tabItem_采购入库
            // 
            this.tabItem_采购入库.AttachedControl = this.tabControlPanel1;
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "采购入库";
            this.tabItem_采购入库.Visible = false;
            // 
            // tabItem_销售出库
            // 
            this.tabItem_销售出库.AttachedControl = this.tabControlPanel2;
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "销售出库";
            this.tabItem_销售出库.Visible = false;
            // 
            // tabItem_调库
            // 
            this.tabItem_调库.AttachedControl = this.tabControlPanel3;
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "调库";
            this.tabItem_调库.Visible = false;
            // 
            // tabItem_订单
            // 
            this.tabItem_订单.AttachedControl = this.tabControlPanel4;
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            // 
            // tab_Main: only the page of the document shows (do_初始化窗口显示 makes its tab visible)
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.TabVisible = false;
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "添加";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_批量添加商品
            // 
            this.ClientSize = new System.Drawing.Size(320, 210);
            this.lb_Caption.Text = "批量添加商品";
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
