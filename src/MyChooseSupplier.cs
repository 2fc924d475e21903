/*
 * A user control for picking a supplier, which then shows that supplier's details in a balloon tip
 * over the name field. The "..." button opens FrmD_ChooseSupplier, seeded with the code typed in
 * the small text box. On OK, the control stores the returned supplier, fills both fields and
 * rebuilds the tip. setSupplier follows the same path from code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public partial class MyChooseSupplier : UserControl
    {
        bool _isReadState = false;
        [Description("是否只读状态;如果是只读则不显示下拉框")]
        public bool isReadState
        {
            get { return _isReadState; }
            set
            {
                _isReadState = value;
            }
        }
        Parameters.o_Supplier _oSupplier;
        public void setSupplier(Parameters.o_Supplier su)
        {
            // An empty name returns early, so the previously stored supplier and both text fields
            // stay as they were.
            if (su.名称 == "")
            {
                return;
            }
            _oSupplier = su;
            this.txt_供应商.Text = su.名称;
            this.txt_供应商IME.Text = su.拼音码;
            SetSupplierInfo();
        }
        public Parameters.o_Supplier getSupplier()
        {
            return _oSupplier;
        }
        public MyChooseSupplier()
        {
            InitializeComponent();
        }

        private void btn_供应商_Click(object sender, EventArgs eb)
        {
            FrmD_ChooseSupplier o = new FrmD_ChooseSupplier();
            o.sPIM = this.txt_供应商IME.Text;
            // On any result other than OK, the earlier supplier is kept and the typed code is
            // selected so it can be retyped.
            if (o.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                o.Dispose();
                this.txt_供应商IME.SelectAll();
                this.txt_供应商IME.Focus();
                return;
            }
            _oSupplier = o.oSupplier;
            o.Dispose();
            this.txt_供应商.Text = _oSupplier.名称;
            this.txt_供应商IME.Text = _oSupplier.拼音码;
            SetSupplierInfo();
        }

        /// <summary>
        /// isReadState is read only here, so it must be set before the control loads to disable the
        /// button.
        /// </summary>
        private void MyChooseSupplier_Load(object sender, EventArgs e)
        {
            if (isReadState)
            {
                btn_供应商.Enabled = false;
            }
        }
        private void SetSupplierInfo()
        {
            string sInfo = "";
            if (_oSupplier == null) return;
            // With no supplier or an ID below 1, the tip text is left untouched, so any earlier
            // details remain.
            if (_oSupplier.供应商ID < 1)
            {
                return;
            }
            this.balloonTip_供应商.SetBalloonCaption(this.txt_供应商, "未选择任何供应商");
         
            sInfo += "供应商名称：" + _oSupplier.名称 + "\r\n";
            sInfo += "供应商分类：" + _oSupplier.供应商分类 + "\r\n";
            sInfo += "供应商地址：" + _oSupplier.地址 + "\r\n";
            sInfo += "供应商联系人：" + _oSupplier.联系人 + "\r\n";
            sInfo += "供应商电话：" + _oSupplier.联系电话 + "\r\n";
            sInfo += "供应商应付额：" + _oSupplier.应付额.ToString() + "\r\n";
            sInfo += "供应商备注：" + _oSupplier.供应商备注 + "\r\n";
            this.balloonTip_供应商.SetBalloonText(this.txt_供应商, sInfo);

        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            this.balloonTip_供应商.ShowBalloon(this.txt_供应商);
        }
    }
}
