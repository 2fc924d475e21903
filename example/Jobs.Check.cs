/*
 * Console jobs that run the stock, current-account and ticket consistency checks, printing one
 * line for each record checked. Check_库存 walks the current goods stock and then the goods that use
 * serial numbers. For each row it passes the stored values to a CheckData check and gets the
 * recounted values back through ref variables. Check_往来 does the same for suppliers and customers
 * with three checks each, and formats each result through 结果. Check_票据 runs checks 1 to 9 with one
 * shared error array.
 */
using System;
using System.Data;
using Common;
using Frame;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>Check_库存; each goods item's stock against its movements, then the serial-number counts.</summary>
        public static void Check_库存(string[] args)
        {
            // Writes the two global settings at the top of the output, so the stock lines below
            // can be read against the cost method and tolerance in force.
            Console.WriteLine("成本核算=" + global_Set.str_成本核算 + " 允许最大误差_成本=" + global_Set.str_允许最大误差_成本);
            foreach (DataRow r in CheckData.Get_当前商品库存().Rows)
            {
                // Both totals restart at zero for every row; C# also needs a ref argument to be
                // assigned before the call.
                decimal 统计数量 = 0, 统计金额 = 0;
                // The (decimal) casts unbox, so a column whose value is not exactly a decimal, or
                // is DBNull, throws InvalidCastException here and ends the job.
                bool ok = CheckData.Check_库存与统计库存(r["商品ID"].ToString(), (decimal)r["库存数量"], (decimal)r["库存金额"], ref 统计数量, ref 统计金额);
                Console.WriteLine(r["商品ID"] + " " + r["品名"] + " 库存 " + r["库存数量"] + "/" + r["库存金额"] + " 统计 " + 统计数量 + "/" + 统计金额 + " " + (ok ? "ok" : "不符"));
            }
            // The second pass only covers goods returned by this query and compares their stock
            // quantity with a serial-number count.
            foreach (DataRow r in CheckData.Get_全部启用了序列号管理且有库存的商品().Rows)
            {
                decimal 序列号数 = 0;
                // 序列号数 is filled by the check through ref and printed beside the stock quantity,
                // for example "库存 5 序列号 4 不符".
                bool ok = CheckData.Check_商品序列号数(r["商品ID"].ToString(), (decimal)r["库存数量"], ref 序列号数);
                Console.WriteLine(r["商品ID"] + " " + r["品名"] + " 库存 " + r["库存数量"] + " 序列号 " + 序列号数 + " " + (ok ? "ok" : "不符"));
            }
        }

        /// <summary>Check_往来; each supplier's payable and prepayment, each customer's receivable and prepayment.</summary>
        public static void Check_往来(string[] args)
        {
            foreach (DataRow r in CheckData.Get_所有供应商().Rows)
            {
                string id = r["供应商ID"].ToString();
                // Each supplier row starts its three recounted amounts at zero, so no value
                // carries over from the previous supplier.
                decimal 应付额 = (decimal)r["应付额"], 期初 = (decimal)r["期初应付额"], 按记录 = 0, 按票 = 0, 预付 = 0;
                // Arguments are evaluated left to right, so in 结果(Check(…, ref 按记录), 按记录) the
                // check runs and fills 按记录 before the second argument reads it. The three checks
                // run in the order written.
                Console.WriteLine("供应商 " + id + " " + r["供应商名称"] + " 应付额 " + 应付额
                    + " 按付款记录 " + 结果(CheckData.Check_应付_By付款记录(id, 应付额, 期初, ref 按记录), 按记录)
                    + " 按票 " + 结果(CheckData.Check_应付_By票(id, 应付额, 期初, ref 按票), 按票)
                    + " 预付款 " + r["预付款"] + " " + 结果(CheckData.Check_预付(id, (decimal)r["预付款"], ref 预付), 预付));
            }
            // Customers get the same three checks as suppliers, with receivable and
            // advance-receipt amounts in place of payable and prepayment.
            foreach (DataRow r in CheckData.Get_全部顾客().Rows)
            {
                string id = r["顾客ID"].ToString();
                decimal 应收 = (decimal)r["应收余额"], 期初 = (decimal)r["期初应收额"], 按记录 = 0, 按票 = 0, 预收 = 0;
                Console.WriteLine("顾客 " + id + " " + r["顾客名称"] + " 应收余额 " + 应收
                    + " 按收款记录 " + 结果(CheckData.Check_应收_By收款记录(id, 应收, 期初, ref 按记录), 按记录)
                    + " 按票 " + 结果(CheckData.Check_应收_By票(id, 应收, 期初, ref 按票), 按票)
                    + " 预收款 " + r["预收款"] + " " + 结果(CheckData.Check_预收(id, (decimal)r["预收款"], ref 预收), 预收));
            }
        }

        /// <summary>
        /// Builds the amount followed by the verdict. For example, (true, 120.50) gives "120.50 ok"
        /// and (false, 0) gives "0 不符".
        /// </summary>
        private static string 结果(bool ok, decimal 统计金额)
        {
            return 统计金额 + (ok ? " ok" : " 不符");
        }

        /// <summary>Check_票据; the nine checks in order, each kind's count, then the six slots.</summary>
        public static void Check_票据(string[] args)
        {
            // One six-slot array is passed by ref to all nine calls, so whatever a call writes
            // stays visible to the later calls and to the final line.
            int[] 错误 = new int[6];
            // i runs from 1 to 9 inclusive. Each check's return value is printed after its number.
            for (int i = 1; i <= 9; i++)
            {
                Console.WriteLine(i + ": " + CheckData.Check_票据(i, ref 错误));
            }
            // string.Join prints the slots in order, for example "Array_错误=0,2,0,0,1,0".
            Console.WriteLine("Array_错误=" + string.Join(",", 错误));
        }
    }
}
