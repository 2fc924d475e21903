/*
 * Shows a serial number and remark supplied by the caller, lets the user edit them, and saves both
 * through biz_NowLib_Serial.Modify with the "修改" action. The caller must set the two public
 * strings before the form loads, because Load copies them into the text boxes only once.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_rec_NowLib_serial : FrmBaseDialog
    {
        public string str_序列号;
        public string str_备注;
        public FrmD_rec_NowLib_serial()
        {
            InitializeComponent();
        }

        private void FrmD_rec_NowLib_serial_Load(object sender, EventArgs e)
        {
            txt_备注.Text = str_备注;
            txt_序列号.Text = str_序列号;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_NowLib_Serial Serial = new o_NowLib_Serial();
            // An empty serial is rejected before any save is attempted.
            if (txt_序列号.Text == "")
            {
                MessageBox.Show("【序列号】必须填写！");
                // Resetting DialogResult to None keeps a modal dialog open so the user can correct
                // the input.
                this.DialogResult = DialogResult.None;
                return;
            }
            Serial.序列号 = txt_序列号.Text;
            Serial.备注 = txt_备注.Text;
            if (biz_NowLib_Serial.Modify(Serial, "修改"))
            {
                // OK tells the caller the save succeeded; failure leaves the dialog open for
                // retry.
                this.DialogResult = DialogResult.OK;
            }
            else {
                MessageBox.Show("保存失败！");
                this.DialogResult = DialogResult.None;
                return;
            }
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
