/*
 * Console jobs for the small list dialogs and the combo controls. Dialog jobs set the operator
 * type, optionally load a record by id, show the dialog, and print the record through Print, which
 * lists its public fields by reflection. Control jobs place the control on a form from Host and
 * attach handlers that print selections. Initial text or selections are set in the form's Shown
 * handler, so they apply after the control has loaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>FrmD_InputCustomerType 添加 | 修改 顾客类型ID</summary>
        public static void FrmD_InputCustomerType(string[] args)
        {
            FrmD_InputCustomerType frm = new FrmD_InputCustomerType();
            // With no first argument, the form runs in add mode.
            frm._strOperatorType = Program.Arg(args, 0, clsConst.OPERATOR_ADD);
            // An existing type is loaded only when an id is given; int.Parse throws on non-numeric
            // text.
            if (args.Length > 1) frm._oCustomerType = Mapper.First<o_CustomerType>("顾客类型ID = @p0", int.Parse(args[1]));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Reloads by 类型名称 rather than by id, so the output is the stored row with the name the
            // dialog left. It shows "(none)" if that lookup gives null.
            if (frm._oCustomerType != null) Print(Mapper.First<o_CustomerType>("类型名称 = @p0", frm._oCustomerType.类型名称));
        }

        /// <summary>FrmD_InputSmallDoc Add | Modify 类别 [MainID]</summary>
        public static void FrmD_InputSmallDoc(string[] args)
        {
            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._strOperatorType = Program.Arg(args, 0, "Add");
            frm._strSmallDocType = Program.Arg(args, 1);
            // The third argument is a MainID. Without it, _oItem keeps whatever the form set
            // itself.
            if (args.Length > 2) frm._oItem = Mapper.First<o_doc_small_items>("MainID = @p0", int.Parse(args[2]));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Print(frm._oItem);
        }

        /// <summary>FrmD_添加小资料 添加 | 修改 类别 [MainID]</summary>
        public static void FrmD_添加小资料(string[] args)
        {
            FrmD_添加小资料 frm = new FrmD_添加小资料();
            frm._strOperatorType = Program.Arg(args, 0, FrmBase.const_strOperatorType_Add);
            // The chained assignment puts the same category into both _strObjectName and _strType,
            // falling back to the form's current _strObjectName.
            frm._strObjectName = frm._strType = Program.Arg(args, 1, frm._strObjectName);
            if (args.Length > 2) frm._odoc_small_items = Mapper.First<o_doc_small_items>("MainID = @p0", int.Parse(args[2]));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Print(frm._odoc_small_items);
        }

        /// <summary>FrmD_Choose业务员</summary>
        public static void FrmD_Choose业务员(string[] args)
        {
            FrmD_Choose业务员 frm = new FrmD_Choose业务员();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("str_业务员ID=" + frm.str_业务员ID);
        }

        /// <summary>FrmD_Choose默认付款方式</summary>
        public static void FrmD_Choose默认付款方式(string[] args)
        {
            FrmD_Choose默认付款方式 frm = new FrmD_Choose默认付款方式();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("str_付款方式ID=" + frm.str_付款方式ID);
        }

        /// <summary>FrmD_权限组项</summary>
        public static void FrmD_权限组项(string[] args)
        {
            FrmD_权限组项 frm = new FrmD_权限组项();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Print lists the public fields of whatever object the dialog left, or prints
            // "(none)".
            Print(frm.out_选中的权限项);
        }

        /// <summary>MyComboxLabel EmployeeName | CustomerType | shop | 类别 [ID to select]</summary>
        public static void MyComboxLabel(string[] args)
        {
            // The control needs its own position and width because Host only adds it to the form.
            MyComboxLabel label = new MyComboxLabel { Location = new System.Drawing.Point(20, 20), Width = 200 };
            EnumContentType type;
            // A name of EnumContentType sets the content type; any other text, including empty,
            // becomes comboxOption. Enum.TryParse also accepts numeric text, so "7" parses even if
            // no member has that value.
            if (Enum.TryParse(Program.Arg(args, 0), out type)) label.comboxContentType = type;
            else label.comboxOption = Program.Arg(args, 0);
            // Host returns the form without showing it, so the item list below is read before the
            // form appears.
            Form form = Host(label);
            foreach (MyComboBox.ListItem item in label.getMyComBox().Items)
            {
                Console.WriteLine("item " + item.ID + "=" + item.Text);
            }
            int id;
            // An id that parses as an integer is passed as a boxed int, and anything else as the
            // raw string: "12" becomes 12, while "abc" stays "abc".
            form.Shown += delegate { if (args.Length > 1) label.setSelectValue(int.TryParse(args[1], out id) ? (object)id : args[1]); };
            // One handler serves both the selection change and the form close, so the final value
            // is printed once more when the form closes. Its sender and argument are not used,
            // which is why null is passed.
            EventHandler print = delegate { Console.WriteLine("value=" + label.getSelectValue() + " text=" + label.getSelectText()); };
            label.getMyComBox().SelectedIndexChanged += print;
            form.FormClosed += delegate { print(null, null); };
            form.ShowDialog();
        }

        /// <summary>btn_SmallDoc Small_Class [text of the combo]</summary>
        public static void btn_SmallDoc(string[] args)
        {
            btn_SmallDoc button = new btn_SmallDoc { Location = new System.Drawing.Point(230, 20) };
            // With no argument, the button's category defaults to "单位". Enum.Parse throws on a
            // name that Small_Class does not have.
            button.Set_资料分类 = (Small_Class)Enum.Parse(typeof(Small_Class), Program.Arg(args, 0, "单位"));
            MyComboBox combo = new MyComboBox { Location = new System.Drawing.Point(20, 20), Width = 200 };
            Form form = Host(button);
            form.Controls.Add(combo);
            // The combo is added to the form before the button is bound to it.
            button.Set_绑定MyComboBox = combo;
            // Prints each item's display text through GetItemText and the combo's text each time
            // the button reports a binding.
            button.after_下拉框绑定 += delegate { Console.WriteLine("after_下拉框绑定: " + string.Join(",", combo.Items.Cast<object>().Select(combo.GetItemText)) + " text=" + combo.Text); };
            // The combo text is set only after the form is shown; with no second argument it is
            // set to whatever Program.Arg returns.
            form.Shown += delegate { combo.Text = Program.Arg(args, 1); };
            form.ShowDialog();
        }

        /// <summary>
        /// Builds a centred 500 × 200 form holding the control and returns it unshown; the caller
        /// attaches handlers and shows it.
        /// </summary>
        private static Form Host(Control control)
        {
            Form form = new Form { Width = 500, Height = 200, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(control);
            return form;
        }

        /// <summary>Prints the record's public fields, or "(none)".</summary>
        private static void Print(object record)
        {
            // GetFields returns only public fields, not properties. Each is printed as name=value
            // separated by spaces, and a null value prints as empty text.
            Console.WriteLine(record == null ? "(none)" : string.Join(" ", record.GetType().GetFields().Select(f => f.Name + "=" + f.GetValue(record))));
        }
    }
}
