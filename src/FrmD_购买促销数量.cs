/*
 * Prompts for a promotional purchase quantity. The box starts at 1 and is selected when shown, so
 * typing replaces it. Enter clicks OK, and the OK handler parses the text into the public field,
 * rejecting values below 1.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class FrmD_购买促销数量 : FrmBaseDialog
    {
        public int _int_购买促销数量;

        public FrmD_购买促销数量()
        {
            InitializeComponent();
        }

        private void FrmD_购买促销数量_Load(object sender, EventArgs e)
        {
            txt_购买促销数量.Text = "1";
        }

        private void FrmD_购买促销数量_Shown(object sender, EventArgs e)
        {
            txt_购买促销数量.Focus();
            txt_购买促销数量.SelectAll();
        }

        private void txt_购买促销数量_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _int_购买促销数量 = DataType.int_from_obj(txt_购买促销数量.Text);

            // The box accepts negatives, so "0" or "-2" land here. Clearing DialogResult keeps the
            // dialog open for another try.
            if ((_int_购买促销数量 < 1))
            {
                MessageBox.Show("[购买促销数量]，一般设置为1。");
                this.DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
