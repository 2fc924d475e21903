using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>A small status window that shows a message and closes itself at the next pass of the message queue after it is shown.</summary>
    public class CheckEnvClose : Form
    {
        public CheckEnvClose(string message)
        {
            Label label = new Label { Dock = DockStyle.Fill, Text = message, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(300, 60);
            // Queued, so the caller's DoEvents closes it while it can still be closed: Mono ignores
            // Close() on a window that a modal dialog (the preview) has disabled.
            Shown += delegate { BeginInvoke(new MethodInvoker(Close)); };
        }
    }
}
