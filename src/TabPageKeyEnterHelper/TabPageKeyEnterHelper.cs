using System.Windows.Forms;

namespace TabPageKeyEnterHelper
{
    /// <summary>Makes Enter move the focus on a form as Tab does.</summary>
    public static class TabPageKeyEnterHelper
    {
        /// <summary>
        /// From now on Enter in a control of the form moves the focus to the next control; on a
        /// button Enter still clicks it.
        /// </summary>
        public static void OpenEnterMoveFocusToNext(Form form)
        {
            form.KeyPreview = true;
            form.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode != Keys.Enter || form.ActiveControl is IButtonControl) return;
                form.SelectNextControl(form.ActiveControl, true, true, true, true);
                e.SuppressKeyPress = true;
            };
        }
    }
}
