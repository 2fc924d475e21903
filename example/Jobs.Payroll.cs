using System;
using System.Data;
using System.Linq;
using Common;
using Frame.Database;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>计算并保存_工资项 帐套ID 年 月 [屏蔽遇零 0|1]; prints the result and the month's stored amounts.</summary>
        public static void 计算并保存_工资项(string[] args)
        {
            int 帐套ID = int.Parse(Program.Arg(args, 0, "1")), 年 = int.Parse(Program.Arg(args, 1, DateTime.Today.Year.ToString())),
                月 = int.Parse(Program.Arg(args, 2, DateTime.Today.Month.ToString()));
            string 结果 = Common_工资.计算并保存_工资项(帐套ID, 年, 月, Program.Arg(args, 3, "0") == "1");
            Console.WriteLine("result=" + (结果 == "" ? "(ok)" : 结果));
            os_SalaryGroup_Items os = biz_SalaryGroup_Items.Query_osByCond("where 工资帐套ID=" + 帐套ID + " order by 顺序号");
            if (os == null) return;
            DataTable dt = base_db.dbFunction.ExecuteDataSet("select * from info_Sal where sal_工资账套ID = @p0 and sal_年 = @p1 and sal_月 = @p2 order by sal_员工ID",
                帐套ID, 年, 月).Tables[0];
            Console.WriteLine("姓名\t" + string.Join("\t", os.objs.Select(o => o.工资项目)));
            foreach (DataRow r in dt.Rows)
            {
                Console.WriteLine(r["sal_姓名"] + "\t" + string.Join("\t", os.objs.Select(o => r[o.工资项目])));
            }
        }

        /// <summary>print_工资单 帐套ID 年 月 [-close]; the sheet's preview has the width box and 保存.</summary>
        public static void print_工资单(string[] args)
        {
            Preview(args, () => ToPrint.print_工资单(Program.Arg(args, 0), Program.Arg(args, 1), Program.Arg(args, 2)));
        }

        /// <summary>class_促销明细 促销ID 买品或赠品或特价 多单位ID 促销价 数量 商品ID; prints the record.</summary>
        public static void class_促销明细(string[] args)
        {
            class_促销明细 line = new class_促销明细();
            if (args.Length >= 6)
            {
                line.促销ID = int.Parse(args[0]);
                line.买品或赠品或特价 = args[1];
                line.多单位ID = int.Parse(args[2]);
                line.促销价 = decimal.Parse(args[3]);
                line.数量 = decimal.Parse(args[4]);
                line.商品ID = int.Parse(args[5]);
            }
            Console.WriteLine("促销ID=" + line.促销ID + " 买品或赠品或特价=\"" + line.买品或赠品或特价 + "\" 多单位ID=" + line.多单位ID
                + " 促销价=" + line.促销价 + " 数量=" + line.数量 + " 商品ID=" + line.商品ID);
        }

        /// <summary>check_工资帐套顺序 帐套ID; prints the items that use one computed later.</summary>
        public static void check_工资帐套顺序(string[] args)
        {
            Console.WriteLine("result=" + Common_工资.check_工资帐套顺序(Program.Arg(args, 0, "1")));
        }

        /// <summary>check_计算公式 公式 帐套ID; prints the syntax check and the unknown names.</summary>
        public static void check_计算公式(string[] args)
        {
            int 帐套ID = int.Parse(Program.Arg(args, 1, "1"));
            Console.WriteLine("check_计算公式=" + (Common_工资.check_计算公式(Program.Arg(args, 0), 帐套ID) ?? "(null)"));
            Console.WriteLine("get_无效计算项=" + Common_工资.get_无效计算项(Program.Arg(args, 0), 帐套ID));
        }
    }
}
