using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common.Tests
{
    /// <summary>
    /// Drives forms as a user would: runs a dialog modally, acts once it is shown, answers each
    /// message box with Answer and keeps its text in Messages.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;

        static Ui()
        {
            global_Set.LoadAll_LocalSetting();
            if (!base_db.dbFunction.IniConnect(new ConnectMsg()))
            {
                throw new InvalidOperationException("cannot connect to " + global_Set.sIniDataBase);
            }
            global_Set.LoadAll_ServerSetting();
        }

        /// <summary>Shows the form modally, runs act once it is shown, closes it if act left it open.</summary>
        public static DialogResult Run(Form form, Action act)
        {
            Messages.Clear();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate { CloseMessageBoxes(); };
            bool acted = false;
            form.Shown += delegate
            {
                acted = true;
                try { act(); }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
            try
            {
                DialogResult result = form.ShowDialog();
                if (!acted) throw new InvalidOperationException("the form closed before it was shown");
                return result;
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>Hosts a control on a plain form and runs act while it is shown.</summary>
        public static void Host(Control control, Action act)
        {
            using (Form form = new Form())
            {
                form.Width = 900;
                form.Height = 600;
                form.Controls.Add(control);
                Run(form, act);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            if (found.Length == 0) throw new ArgumentException("no control " + name + " on " + root.Name);
            return (T)found[0];
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// A key as the keyboard sends it: its key-down, then its character, both to the control
        /// and each offered first to the form's keys, as the message loop does.
        /// </summary>
        public static void Key(Control control, Keys key, char c)
        {
            foreach (Message sent in new[] { Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero), Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) })
            {
                Message m = sent;
                if (!control.PreProcessMessage(ref m)) control.WindowTarget.OnMessage(ref m);
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = Answer;
            }
        }
    }
}
