using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Edits the lookup list (小资料) of one class: lists its items, and adds, modifies and
    /// deletes them, adding and modifying through FrmD_添加小资料.
    /// </summary>
    public partial class Frm_小资料 : FrmBaseDialog
    {
        /// <summary>The class (类别) whose items are listed and edited.</summary>
        public string _strSmallClass = "";
        /// <summary>The name shown in the caption.</summary>
        public string _strCaptionName = "";

        public Frm_小资料()
        {
            InitializeComponent();
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = this.Text = _strCaptionName;
            refresh_小资料();
        }

        private void refresh_小资料()
        {
            dgv_小资料.Rows.Clear();
            os_doc_small_items items = biz_doc_small_items.QueryByClass(_strSmallClass);
            if (items == null) return;
            foreach (o_doc_small_items o in items.objs)
            {
                dgv_小资料.Rows[dgv_小资料.Rows.Add(o.名称, o.序号)].Tag = o;
            }
        }

        /// <summary>The item of the selected row, or null.</summary>
        private o_doc_small_items get_选中项()
        {
            return dgv_小资料.SelectedRows.Count == 0 ? null : (o_doc_small_items)dgv_小资料.SelectedRows[0].Tag;
        }

        private void show_编辑(string strOperatorType, o_doc_small_items item)
        {
            FrmD_添加小资料 frm = new FrmD_添加小资料();
            frm._strOperatorType = strOperatorType;
            frm._strObjectName = _strSmallClass;
            frm._strType = _strCaptionName;
            frm._odoc_small_items = item;
            if (frm.ShowDialog(this) == DialogResult.OK) refresh_小资料();
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            show_编辑(FrmBase.const_strOperatorType_Add, null);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_doc_small_items item = get_选中项();
            if (item != null) show_编辑(FrmBase.const_strOperatorType_Modify, item);
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_doc_small_items item = get_选中项();
            if (item == null) return;
            if (MessageBox.Show("确定删除【" + item.名称 + "】吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            biz_doc_small_items.Delete(item.MainID);
            refresh_小资料();
        }
    }
}
