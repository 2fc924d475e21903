using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>printType from its name without prefix (预览_打印, 直接打印, 设计).</summary>
        private static printType PrintType(string name)
        {
            return (printType)Enum.Parse(typeof(printType), "prType_" + (name == "" ? "预览_打印" : name));
        }

        private static List<int> Ids(string list)
        {
            return list.Split(',').Where(s => s != "").Select(int.Parse).ToList();
        }

        /// <summary>print_入库单 SHEETID [PRINTTYPE] (a posted bill)</summary>
        public static void print_入库单(string[] args)
        {
            ToPrint.print_入库单(int.Parse(Program.Arg(args, 0)), "", PrintType(Program.Arg(args, 1)));
            Console.WriteLine("printed");
        }

        /// <summary>print_入库单_草稿 SHEETID [TYPE] (a draft; TYPE 新商品入库 picks its procedure)</summary>
        public static void print_入库单_草稿(string[] args)
        {
            ToPrint.print_入库单_草稿(int.Parse(Program.Arg(args, 0)), Program.Arg(args, 1));
            Console.WriteLine("printed");
        }

        /// <summary>print_入库单_重复打印 ID,ID,…</summary>
        public static void print_入库单_重复打印(string[] args)
        {
            ToPrint.print_入库单_重复打印(Ids(Program.Arg(args, 0)));
            Console.WriteLine("printed");
        }

        /// <summary>print_销售单 PIAOOUTID [审核] [PRINTTYPE]</summary>
        public static void print_销售单(string[] args)
        {
            ToPrint.print_销售单(int.Parse(Program.Arg(args, 0)), "", Program.Arg(args, 1) == "审核", PrintType(Program.Arg(args, 2)));
            Console.WriteLine("printed");
        }

        /// <summary>print_POS小票 PIAOOUTID [预览] [大写]</summary>
        public static void print_POS小票(string[] args)
        {
            ToPrint.print_POS小票(int.Parse(Program.Arg(args, 0)), Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2,
                Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, args.Contains("大写"), false, args.Contains("预览"));
            Console.WriteLine("printed");
        }

        /// <summary>print_销售单_重复打印 ID,ID,…</summary>
        public static void print_销售单_重复打印(string[] args)
        {
            ToPrint.print_销售单_重复打印(Ids(Program.Arg(args, 0)));
            Console.WriteLine("printed");
        }

        /// <summary>print_凭证 F_ID [PRINTTYPE]</summary>
        public static void print_凭证(string[] args)
        {
            ToPrint.print_凭证(Program.Arg(args, 0), PrintType(Program.Arg(args, 1)));
            Console.WriteLine("printed");
        }

        /// <summary>get_Print_凭证 凭证ID: the voucher's rows with the amount in words</summary>
        public static void get_Print_凭证(string[] args)
        {
            DataTable dt = ToPrint.get_Print_凭证(Program.Arg(args, 0));
            Console.WriteLine(dt == null ? "null" : dt.Rows.Count + " rows");
        }

        /// <summary>print_盘点单 PANDIANPIID LIBID TYPE [SQLCOND]</summary>
        public static void print_盘点单(string[] args)
        {
            ToPrint.print_盘点单(int.Parse(Program.Arg(args, 0)), int.Parse(Program.Arg(args, 1)), Program.Arg(args, 2), Program.Arg(args, 3));
            Console.WriteLine("printed");
        }

        /// <summary>print_收付款 YINGSF_REC_ID [PRINTTYPE] (a receipt or payment record)</summary>
        public static void print_收付款(string[] args)
        {
            ToPrint.print_收付款(Mapper.First<o_YingSF_Rec>("ID = @p0", int.Parse(Program.Arg(args, 0))), PrintType(Program.Arg(args, 1)));
            Console.WriteLine("printed");
        }

        /// <summary>print_收付款_出库 PIAOOUTID (the sales ticket's receipt)</summary>
        public static void print_收付款_出库(string[] args)
        {
            ToPrint.print_收付款((o_Piao_Out)Frame.global_Set.o_商贸.Get_Object("o_Piao_Out", Program.Arg(args, 0)));
            Console.WriteLine("printed");
        }

        /// <summary>print_采购清单打印 IDS (as the caller passes them, e.g. ",1,2,")</summary>
        public static void print_采购清单打印(string[] args)
        {
            ToPrint.print_采购清单打印(Program.Arg(args, 0));
            Console.WriteLine("printed");
        }
    }
}
