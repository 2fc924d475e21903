/*
 * Console jobs for the employee, warehouse, supplier, asset-category, serial-number and
 * account-set dialogs. Most set an operator type and an optional existing record from the
 * arguments, show the dialog, and then read the outcome back from the database instead of trusting
 * only the form's object. The employee job keeps the name from before the dialog so tickets filed
 * under both names can be listed. The supplier jobs share PrintSupplier.
 */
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
        /// <summary>FrmD_InputEmployee 新增|修改 [员工ID] [SHOPID] [员工类型]; prints the employee and the tickets under its old and new names</summary>
        public static void FrmD_InputEmployee(string[] args)
        {
            FrmD_InputEmployee frm = new FrmD_InputEmployee();
            // With no first argument, the form opens in CommandTable.NEW mode.
            frm._strOperatorType = Program.Arg(args, 0, CommandTable.NEW);
            // An empty second argument counts as absent and leaves no employee loaded.
            frm._oEmployee = args.Length > 1 && args[1] != "" ? biz_Employee.Query_oByID(args[1]) : null;
            // The shop id defaults to 1, and int.Parse throws on non-numeric text.
            frm._shopID = int.Parse(Program.Arg(args, 2, "1"));
            frm._str_员工类型 = Program.Arg(args, 3);
            // Read before showing, so it holds the name from before the dialog ran.
            string oldName = frm._oEmployee == null ? "" : frm._oEmployee.姓名;
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Stops after the dialog result when the form left no employee object.
            if (frm._oEmployee == null) return;
            o_Employee o = frm._oEmployee;
            Console.WriteLine("员工ID=" + o.员工ID + " 姓名=" + o.姓名 + " 性别=" + o.性别 + " 职务=" + o.职务 + " 门店ID=" + o.门店ID
                + " 采购/销售/库存=" + o.采购管理权 + o.销售管理权 + o.库存管理权 + " 提成比例=" + o.提成比例);
            // An empty old name, as with a new employee, is skipped. An unchanged name is queried
            // twice.
            foreach (string name in new[] { oldName, o.姓名 })
            {
                if (name == "") continue;
                // string_agg with an ORDER BY inside, like current_database() below, is PostgreSQL
                // SQL. It returns the ticket numbers comma-joined in PiaoNo order, or null when no
                // ticket has that name.
                Console.WriteLine("tickets of " + name + ": " + base_db.dbFunction.ExecuteScalar(
                    "select string_agg(PiaoNo, ',' order by PiaoNo) from Piao_Out where 员工姓名 = @p0", name));
            }
        }

        /// <summary>FrmD_InputLib 新增|修改 [仓库ID] [SHOPID]</summary>
        public static void FrmD_InputLib(string[] args)
        {
            FrmD_InputLib frm = new FrmD_InputLib();
            frm._strOperatorType = Program.Arg(args, 0, "新增");
            // An empty or missing id leaves _oLib null, the same as for the employee.
            frm._oLib = args.Length > 1 && args[1] != "" ? Mapper.First<o_Lib>("仓库ID = @p0", int.Parse(args[1])) : null;
            frm._shopID = int.Parse(Program.Arg(args, 2, "1"));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Anything other than OK ends the job after printing the result.
            if (frm.DialogResult != DialogResult.OK) return;
            // Reloads the warehouse by the id the form holds, so the printed values are the stored
            // ones.
            o_Lib o = Mapper.First<o_Lib>("仓库ID = @p0", frm._oLib.仓库ID);
            Console.WriteLine("仓库ID=" + o.仓库ID + " 仓库名称=" + o.仓库名称 + " 图片编号=" + o.图片编号 + " 备注=" + o.备注
                + " 门店ID=" + o.门店ID + " 已停用=" + o.已停用);
        }

        /// <summary>FrmD_InputSupplier 新增|修改|复制|查看 [供应商ID]</summary>
        public static void FrmD_InputSupplier(string[] args)
        {
            FrmD_InputSupplier frm = new FrmD_InputSupplier();
            frm._strOperatorType = Program.Arg(args, 0, "新增");
            // An existing supplier is built from its id string; an empty second argument leaves
            // none.
            frm._oSupplier = args.Length > 1 && args[1] != "" ? new o_Supplier(args[1]) : null;
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // After OK, the supplier is rebuilt from its id so PrintSupplier shows what was
            // stored.
            if (frm.DialogResult == DialogResult.OK) PrintSupplier(new o_Supplier(frm._oSupplier.ID_供应商.ToString()));
        }

        /// <summary>MyChooseSupplier [供应商ID] on a plain form; prints getSupplier() when the form closes</summary>
        public static void MyChooseSupplier(string[] args)
        {
            MyChooseSupplier ctl = new MyChooseSupplier { Location = new System.Drawing.Point(20, 20) };
            // Preselects a supplier only when an id is given.
            if (args.Length > 0) ctl.setSupplier(new o_Supplier(args[0]));
            // The using block disposes the form after ShowDialog returns; the control is read
            // afterwards.
            using (Form form = new Form { Text = "MyChooseSupplier", Width = 400, Height = 150 })
            {
                form.Controls.Add(ctl);
                // A button with DialogResult.OK closes the modal form when clicked, so the user
                // can close it without the title-bar X.
                form.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(280, 70) });
                form.ShowDialog();
            }
            // Prints whatever supplier the control holds when the form closes, or "supplier=null".
            PrintSupplier(ctl.getSupplier());
        }

        private static void PrintSupplier(o_Supplier o)
        {
            // A null supplier prints one marker line and nothing else.
            if (o == null) { Console.WriteLine("supplier=null"); return; }
            Console.WriteLine("供应商ID=" + o.供应商ID + " 名称=" + o.名称 + " 拼音码=" + o.拼音码 + " 分类=" + o.供应商分类 + " 地址=" + o.地址
                + " 联系人=" + o.联系人 + " 电话=" + o.电话 + " 期初应付额=" + o.期初应付额 + " 应付额=" + o.应付额
                + " 已停用=" + o.b_已停用 + " 默认=" + o.b_默认供应商 + " 默认付款=" + o.DefaultPayTypeID + " 备注=" + o.供应商备注);
        }

        /// <summary>FrmD_InputZiChan 新增|编辑 收入|支出 [资产分类ID]</summary>
        public static void FrmD_InputZiChan(string[] args)
        {
            FrmD_InputZiChan frm = new FrmD_InputZiChan();
            frm._strOperatorType = Program.Arg(args, 0, "新增");
            frm._strZiChanType = Program.Arg(args, 1, "支出");
            // The category id is the third argument, so both earlier arguments must be present to
            // load one.
            frm._oFinance_ZiChan = args.Length > 2 ? Mapper.First<o_Finance_ZiChan>("资产分类ID = @p0", int.Parse(args[2])) : null;
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Prints the row with the highest 资产分类ID; this is the newest row, not necessarily the
            // one the dialog edited.
            foreach (o_Finance_ZiChan o in Mapper.Select<o_Finance_ZiChan>("order by 资产分类ID desc limit 1"))
            {
                Console.WriteLine("last: 资产分类ID=" + o.资产分类ID + " 名称=" + o.名称 + " 图片=" + o.图片 + " 序号=" + o.序号 + " 付款/收款/快递/系统="
                    + o.是否付款方式 + o.是否收款方式 + o.是否快递 + o.是否系统类型 + " 备注=" + o.备注);
            }
        }

        /// <summary>FrmD_rec_NowLib_serial SERIAL [REMARK]</summary>
        public static void FrmD_rec_NowLib_serial(string[] args)
        {
            FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial();
            frm.str_序列号 = Program.Arg(args, 0);
            frm.str_备注 = Program.Arg(args, 1);
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Reads 备注 back from NowLib_Serial by the serial number the form holds, to show what
            // was stored.
            Console.WriteLine("备注=" + base_db.dbFunction.ExecuteScalar("select 备注 from NowLib_Serial where 序列号 = @p0", frm.str_序列号));
        }

        /// <summary>Frm_帐套; prints the database connected afterwards</summary>
        public static void Frm_帐套(string[] args)
        {
            Frm_帐套 frm = new Frm_帐套();
            // The dialog starts from a new ConnectMsg.
            frm._conMsg = new ConnectMsg();
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            // Puts three sources side by side: the global setting, the database the connection
            // actually reports, and the value in Setting.ini, which is read as "" when missing.
            Console.WriteLine("sIniDataBase=" + global_Set.sIniDataBase + " connected to " + base_db.dbFunction.ExecuteScalar("select current_database()")
                + " Setting.ini Database=" + IniSetting.Read("Database", "Database", ""));
        }
    }
}
