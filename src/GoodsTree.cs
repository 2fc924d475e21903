using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// The goods categories as a tree: a root for all goods (level 0) and each category (its
    /// o_GoodsType in the node's Tag) under its parent. Tree is the tree it shows: itself.
    /// </summary>
    public class GoodsTree : TreeView
    {
        /// <summary>Whether the user may rename nodes in place.</summary>
        public bool canEditTree
        {
            get { return LabelEdit; }
            set { LabelEdit = value; }
        }

        public GoodsTree Tree
        {
            get { return this; }
        }

        /// <summary>Loads the categories afresh and selects the root.</summary>
        public void Refresh_Tree()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add("全部商品");
            add_子分类(root.Nodes, 0);
            root.Expand();
            EndUpdate();
            SelectedNode = root;
        }

        private void add_子分类(TreeNodeCollection nodes, int 上级ID)
        {
            foreach (o_GoodsType o in biz_GoodsType.Query_osBy上级ID(上级ID))
            {
                TreeNode node = nodes.Add(o.名称);
                node.Tag = o;
                add_子分类(node.Nodes, o.分类ID);
            }
        }

        /// <summary>The level of the selected node: 0 for the root (all goods).</summary>
        public int get_SelectLevel()
        {
            return SelectedNode == null ? 0 : SelectedNode.Level;
        }

        /// <summary>The category (o_GoodsType) of the selected node, or null.</summary>
        public object get_SelectTreeNode()
        {
            return SelectedNode == null ? null : SelectedNode.Tag;
        }
    }
}
