/*
 * Shows a message and detail text in a dialog; callers set the public fields before the form
 * loads, because Load copies them into the labels.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace Common
{
    public partial class FrmD_提示选择 : FrmBaseDialog
    {
        public FrmD_提示选择()
        {
            InitializeComponent();
            _btnOk_text = "";
            _strInfo = "";
            _str详细信息 = "";
        }
        public string _strInfo;
        public string _str详细信息;
        public string _btnOk_text;
        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = _strInfo;
            
            lb_详细信息.Text = _str详细信息;
            // Empty text keeps the OK button's designer caption.
            if (_btnOk_text != "")
            {
                btn_Ok.Text = _btnOk_text;
            }
        }

    }
}
