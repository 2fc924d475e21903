/*
 * Console jobs that each open one dialog or control, preload it from the arguments, and print what
 * it holds once it closes. Dialog forms are shown directly with ShowDialog. Plain controls go
 * through ShowOnForm, which hosts them on a form sized to fit after it appears. Every value is
 * read after the blocking show returns, so the output reflects the state at closing.
 */
using System;
using System.Windows.Forms;
using Common;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>FrmD_EditTiaoMa [CODES], CODES as ",a,b,"</summary>
        public static void FrmD_EditTiaoMa(string[] args)
        {
            FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
            // The codes go in and come back through the same hidden text box, which is read again
            // after the dialog closes.
            frm.txt_Hide.Text = Program.Arg(args, 0);
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("codes=" + frm.txt_Hide.Text);
        }

        /// <summary>FrmD_ChooseDays [FROM TO]</summary>
        public static void FrmD_ChooseDays(string[] args)
        {
            FrmD_ChooseDays frm = new FrmD_ChooseDays();
            // The dates are set only when both are given. With one argument, neither is set and
            // the form keeps its own values.
            if (args.Length > 1)
            {
                // Convert.ToDateTime throws FormatException on text it cannot read as a date,
                // before the dialog opens.
                frm._dtFrom = Convert.ToDateTime(args[0]);
                frm._dtTo = Convert.ToDateTime(args[1]);
            }
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Only the date part is printed; any time of day in the fields is dropped by the
            // format.
            Console.WriteLine("from=" + frm._dtFrom.ToString("yyyy-MM-dd") + " to=" + frm._dtTo.ToString("yyyy-MM-dd"));
        }

        /// <summary>FrmD_购买促销数量</summary>
        public static void FrmD_购买促销数量(string[] args)
        {
            FrmD_购买促销数量 frm = new FrmD_购买促销数量();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("quantity=" + frm._int_购买促销数量);
        }

        /// <summary>DateInterval [CURRENTDATE]</summary>
        public static void DateInterval(string[] args)
        {
            DateInterval bar = new DateInterval();
            // Sets the current date before the bar is shown, so its load sees the given date.
            if (args.Length > 0) bar._CurrentDate = Convert.ToDateTime(args[0]);
            // Prints on every change while the form is open; the handler ignores the event
            // arguments.
            bar.ValueChanged += delegate { Console.WriteLine("ValueChanged " + bar._strBeginDate + " .. " + bar._strEndDate); };
            // Lays the bar out again once its fonts are scaled, so its fixed size fits the pickers.
            bar.Load += delegate { bar._IsHorizontal = true; };
            // Blocks until the host form is closed, then the final range is printed.
            ShowOnForm(bar);
            Console.WriteLine("from=" + bar._BeginDate + " to=" + bar._EndDate);
        }

        /// <summary>MyDateTimeInput [DATE]</summary>
        public static void MyDateTimeInput(string[] args)
        {
            MyDateTimeInput input = new MyDateTimeInput();
            // The date is set before showing and read back with the same format after closing.
            if (args.Length > 0) input.setDateTime(Convert.ToDateTime(args[0]));
            ShowOnForm(input);
            Console.WriteLine("date=" + input.getDateTime().ToString("yyyy-MM-dd"));
        }

        /// <summary>MyTextBoxLine [TEXT]</summary>
        public static void MyTextBoxLine(string[] args)
        {
            MyTextBoxLine line = new MyTextBoxLine();
            line.setText(Program.Arg(args, 0));
            ShowOnForm(line);
            Console.WriteLine("text=" + line.getText());
        }

        /// <summary>Shows a control on a plain form until the form is closed.</summary>
        private static void ShowOnForm(Control control)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (Form form = new Form())
            {
                form.Text = control.GetType().Name;
                // Gives a 20-pixel margin from the form's top-left corner.
                control.Location = new System.Drawing.Point(20, 20);
                form.Controls.Add(control);
                // Sizing waits for Shown so Right and Bottom reflect the control's final layout.
                // For example, Right 150 and Bottom 80 give a client size of 220 × 120, because
                // the width is never below 200 + 20.
                form.Shown += delegate { form.ClientSize = new System.Drawing.Size(Math.Max(control.Right, 200) + 20, control.Bottom + 40); };
                form.ShowDialog();
            }
        }
    }
}
