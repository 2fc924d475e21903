using System.Windows.Forms;

namespace Frame.SystemHelper
{
    public static class CommonFun
    {
        /// <summary>
        /// Gives the form's controls the texts of the chosen language once it loads: the section
        /// named after the form's class in Setting.ini maps control names to texts. Without such a
        /// section the designer's texts stay.
        /// </summary>
        public static void loadLanguage(Form form)
        {
            form.Load += delegate { Apply(form, form.GetType().Name); };
        }

        private static void Apply(Control parent, string section)
        {
            foreach (Control c in parent.Controls)
            {
                c.Text = IniSetting.Read(section, c.Name, c.Text);
                Apply(c, section);
            }
        }
    }
}
