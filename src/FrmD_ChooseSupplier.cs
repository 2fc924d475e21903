using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Picks a supplier: lists the suppliers whose pinyin code starts with sPIM (as typed in the
    /// box); OK or a double-click returns the current row in oSupplier.
    /// </summary>
    public partial class FrmD_ChooseSupplier : FrmBaseDialog
    {
        public string sPIM = "";
        public o_Supplier oSupplier;

        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            txt_拼音码.Text = sPIM;
            RefreshList();
            txt_拼音码.SelectAll();
            txt_拼音码.Focus();
        }

        private void RefreshList()
        {
            os_Supplier os = biz_Supplier.Query_osByCond("upper(拼音码) like upper(@p0) order by 拼音码, 供应商ID", txt_拼音码.Text.Trim() + "%");
            dgv_供应商.DataSource = os == null ? new o_Supplier[0] : os.objs;
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_供应商.CurrentRow == null)
            {
                return;
            }
            oSupplier = (o_Supplier)dgv_供应商.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgv_供应商_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }
    }
}
