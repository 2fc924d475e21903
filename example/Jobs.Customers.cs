using System;
using Common;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>
        /// FrmD_InputCustomer OP [顾客ID] — OP is the MyOpType value: 1 new, 2 edit, 3 copy,
        /// Query view. Prints the DialogResult and the saved customer.
        /// </summary>
        public static void FrmD_InputCustomer(string[] args)
        {
            string id = Program.Arg(args, 1);
            o_Customer c = id == "" ? new o_Customer() : new o_Customer(id);
            o_CustomerTree node = Mapper.First<o_CustomerTree>("分类编号 = @p0", c.TreeNumber);
            FrmD_InputCustomer frm = new FrmD_InputCustomer();
            frm._strOperatorType = Program.Arg(args, 0, MyOpType.AddView);
            frm._oCustomer = c;
            frm._CustomerTreeNumber = c.TreeNumber;
            frm._CustomerTreeText = node == null ? "" : node.名称;
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            c = frm._oCustomer;
            Console.WriteLine("顾客ID=" + c.顾客ID + " 顾客名称=" + c.顾客名称 + " 拼音码=" + c.拼音码 + " 顾客条码=" + c.顾客条码
                + " 固定电话=" + c.固定电话 + " 顾客类型=" + c.顾客类型 + " 生日=" + c.生日.ToString("yyyy-MM-dd")
                + " 期初应收额=" + c.期初应收额 + " 应收余额=" + c.应收余额 + " 欠款限额=" + c.欠款限额 + " TreeNumber=" + c.TreeNumber);
        }

        /// <summary>
        /// FrmD_CustomerTree [上级分类ID] (new node) or FrmD_CustomerTree edit 分类ID. Prints the
        /// DialogResult and the node, which it then saves as the caller does.
        /// </summary>
        public static void FrmD_CustomerTree(string[] args)
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            if (Program.Arg(args, 0) == "edit")
            {
                frm._isNew = false;
                frm._EditTypeID = int.Parse(Program.Arg(args, 1));
            }
            else if (Program.Arg(args, 0) != "")
            {
                frm._ParentType = (o_CustomerTree)biz_CustomerTree.Query_oByID(Program.Arg(args, 0));
            }
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            o_CustomerTree o = frm._oCustomerTree;
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK) return;
            if (frm._isNew) Mapper.Insert(o);
            else Mapper.Update(o);
            Console.WriteLine("分类ID=" + o.分类ID + " 上级ID=" + o.上级ID + " 名称=" + o.名称 + " 分类编号=" + o.分类编号 + " 序号=" + o.序号);
        }
    }
}
