// Stand-in for the XLIB message box library (XLIBMsgBox.XLMsgBox), which can't be had here:
// the one call FrmD_InputGoods makes, shown with a plain MessageBox.
using System.Windows.Forms;

namespace XLIBMsgBox
{
    public static class XLMsgBox
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
