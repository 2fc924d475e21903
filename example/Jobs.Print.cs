/*
 * A console job that opens the report template editor on an optional template path and prints the
 * dialog result and the template path it ended on.
 */
using System;
using Common;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>FrmI_EditReport [TEMPLATE.grf]</summary>
        public static void FrmI_EditReport(string[] args)
        {
            FrmI_EditReport frm = new FrmI_EditReport();
            frm._reportPath = Program.Arg(args, 0);
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("template=" + frm.currentReportFullPath);
        }
    }
}
