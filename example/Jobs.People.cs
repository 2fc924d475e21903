using System;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>J34: MyChooseSupplier [供应商ID] on a plain form; prints getSupplier() when the form closes</summary>
        public static void MyChooseSupplier(string[] args)
        {
            MyChooseSupplier ctl = new MyChooseSupplier { Location = new System.Drawing.Point(20, 20) };
            if (args.Length > 0) ctl.setSupplier(new o_Supplier(args[0]));
            using (Form form = new Form { Text = "MyChooseSupplier", Width = 400, Height = 150 })
            {
                form.Controls.Add(ctl);
                form.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(280, 70) });
                form.ShowDialog();
            }
            PrintSupplier(ctl.getSupplier());
        }

        private static void PrintSupplier(o_Supplier o)
        {
            if (o == null) { Console.WriteLine("supplier=null"); return; }
            Console.WriteLine("供应商ID=" + o.供应商ID + " 名称=" + o.名称 + " 拼音码=" + o.拼音码 + " 分类=" + o.供应商分类 + " 地址=" + o.地址
                + " 联系人=" + o.联系人 + " 电话=" + o.电话 + " 期初应付额=" + o.期初应付额 + " 应付额=" + o.应付额
                + " 已停用=" + o.b_已停用 + " 默认=" + o.b_默认供应商 + " 默认付款=" + o.DefaultPayTypeID + " 备注=" + o.供应商备注);
        }

        /// <summary>J13: FrmD_rec_NowLib_serial SERIAL [REMARK]</summary>
        public static void FrmD_rec_NowLib_serial(string[] args)
        {
            FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial();
            frm.str_序列号 = Program.Arg(args, 0);
            frm.str_备注 = Program.Arg(args, 1);
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("备注=" + base_db.dbFunction.ExecuteScalar("select 备注 from NowLib_Serial where 序列号 = @p0", frm.str_序列号));
        }

        /// <summary>J21: Frm_帐套; prints the database connected afterwards</summary>
        public static void Frm_帐套(string[] args)
        {
            Frm_帐套 frm = new Frm_帐套();
            frm._conMsg = new ConnectMsg();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            Console.WriteLine("sIniDataBase=" + global_Set.sIniDataBase + " connected to " + base_db.dbFunction.ExecuteScalar("select current_database()")
                + " Setting.ini Database=" + IniSetting.Read("Database", "Database", ""));
        }
    }
}
