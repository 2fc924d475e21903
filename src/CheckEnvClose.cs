using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>A small status window that shows a message while work goes on and closes itself once the program is idle.</summary>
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
            Application.Idle += CloseWhenIdle;
        }

        private void CloseWhenIdle(object sender, EventArgs e)
        {
            Application.Idle -= CloseWhenIdle;
            Close();
        }
    }
}
