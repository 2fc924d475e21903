/*
 * Shows a one-line text prompt on the base dialog: the caller sets CaptionText and returnText,
 * calls ShowDialog and reads returnText on OK, and Enter and Esc press OK and Cancel.
 */
namespace Frame
{
    /// <summary>Asks for one line of text: returnText holds it before and after; OK keeps it.</summary>
    public class Frm_InputDialog : FrmBaseDialog
    {
        private TextNumBox txt_Input;

        public Frm_InputDialog()
        {
            InitializeComponent();
        }

        public string returnText
        {
            get { return txt_Input.Text; }
            set { txt_Input.Text = value; }
        }

        public string CaptionText
        {
            set { this.lb_Caption.Text = this.Text = value; }
        }

        private void InitializeComponent()
        {
            this.txt_Input = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Input
            // 
            this.txt_Input.Location = new System.Drawing.Point(24, 24);
            this.txt_Input.MaxLength = 100;
            this.txt_Input.Name = "txt_Input";
            this.txt_Input.Size = new System.Drawing.Size(330, 23);
            this.txt_Input.TabIndex = 0;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_Input);
            // 
            // Frm_InputDialog
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Name = "Frm_InputDialog";
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
