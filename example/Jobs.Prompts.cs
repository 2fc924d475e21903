/*
 * Shows the 提示选择 dialog with its info, details and OK-button text from the first three arguments
 * (each "" when missing), then prints the result it closed with.
 */
using System;
using System.Windows.Forms;
using Common;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>FrmD_提示选择 INFO DETAILS OKTEXT</summary>
        public static void FrmD_提示选择(string[] args)
        {
            FrmD_提示选择 frm = new FrmD_提示选择();
            frm._strInfo = Program.Arg(args, 0);
            frm._str详细信息 = Program.Arg(args, 1);
            frm._btnOk_text = Program.Arg(args, 2);
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
        }
    }
}
