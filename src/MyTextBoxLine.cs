/*
 * Shows text on an underlined label and reveals an editable number box when the mouse enters the
 * label, hiding the box again when the mouse leaves it; every edit in the box is copied to the
 * label.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class MyTextBoxLine : UserControl
    {       

        public MyTextBoxLine()
        {
            InitializeComponent();
        }

        void txtBox_MouseLeave(object sender, EventArgs e)
        {
            txtBox.Visible = false;
        }  

        public String getText()
        {
            return this.txtBox.Text;
        }

        public void setText(String str)
        {
            this.txtBox.Text = str;
            // Keeps the label in step even when the new text equals the old one, since TextChanged
            // then does not fire.
            this.setLableTextFromTextBox();
        }

        void setLableTextFromTextBox()
        {
            this.label.Text = this.txtBox.Text;
        }        

        void txtBox_TextChanged(object sender, EventArgs e)
        {
            this.label.Text = this.txtBox.Text;
        }

        void label_MouseEnter(object sender, EventArgs e)
        {
            this.txtBox.Visible = true;
        }
    }    
}
