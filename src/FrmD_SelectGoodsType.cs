/*
 * Lets the user pick a goods category from a tree. On load it builds the tree recursively,
 * starting from parent ID 0, and puts each o_GoodsType in its node's Tag. OK, or a double-click on
 * a node, copies the selected node's Tag into _oGoodsType and sets DialogResult.OK. With no node
 * selected it shows a prompt and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>Picks a goods category from the category tree; OK returns it in _oGoodsType.</summary>
    public class FrmD_SelectGoodsType : FrmBaseDialog
    {
        private System.Windows.Forms.TreeView tree_GoodsType;
        /// <summary>Whether the tree shows check boxes.</summary>
        public bool _CheckBoxes;
        public o_GoodsType _oGoodsType;

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tree_GoodsType = new System.Windows.Forms.TreeView();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_GoodsType);
            this.panel_Main.Controls.SetChildIndex(this.tree_GoodsType, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // tree_GoodsType
            // 
            this.tree_GoodsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_GoodsType.HideSelection = false;
            this.tree_GoodsType.Name = "tree_GoodsType";
            this.tree_GoodsType.TabIndex = 0;
            this.tree_GoodsType.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_GoodsType_NodeMouseDoubleClick);
            // 
            // FrmD_SelectGoodsType
            // 
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Name = "FrmD_SelectGoodsType";
            this.Text = "选择商品分类";
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsType_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_SelectGoodsType_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "选择商品分类";
            // _CheckBoxes only takes effect if it is set before the form loads.
            tree_GoodsType.CheckBoxes = _CheckBoxes;
            add_子分类(tree_GoodsType.Nodes, 0);
            tree_GoodsType.ExpandAll();
        }

        /// <summary>
        /// Works depth-first, running one query per node for its children by 分类ID. Node text is the
        /// code, a space, then the name; code 01 and name X give "01 X".
        /// </summary>
        private void add_子分类(TreeNodeCollection nodes, int 上级ID)
        {
            foreach (o_GoodsType o in biz_GoodsType.Query_osBy上级ID(上级ID))
            {
                TreeNode node = nodes.Add(o.分类编号 + " " + o.名称);
                node.Tag = o;
                add_子分类(node.Nodes, o.分类ID);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_GoodsType.SelectedNode == null)
            {
                MessageBox.Show("请选择商品分类！", "提示");
                return;
            }
            _oGoodsType = (o_GoodsType)tree_GoodsType.SelectedNode.Tag;
            this.DialogResult = DialogResult.OK;
        }

        private void tree_GoodsType_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Goes through the OK handler so that double-clicks get the same selection check.
            btn_Ok.PerformClick();
        }
    }
}
