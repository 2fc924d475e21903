using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>A small status window that shows a message and closes itself shortly after.</summary>
    public class CheckEnvClose : Form
    {
        private readonly Timer _timer = new Timer { Interval = 500 };

        public CheckEnvClose(string message)
        {
            Label label = new Label { Dock = DockStyle.Fill, Text = message, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(300, 60);
            _timer.Tick += delegate { _timer.Stop(); Close(); };
            Shown += delegate { _timer.Start(); };
        }
    }
}
