/*
 * Runs CheckData's consistency checks against the database reached through base_db.dbFunction,
 * each test first inserting its own goods, stock, supplier, customer or bill rows. Most tests read
 * their rows back through the matching CheckData Get_ query, picking them out by the key the
 * insert returned. They then hand the stored figures to a Check_ method, which rebuilds the figure
 * from movements, bills or payments, puts it in its ref argument and reports whether the two
 * agree. The stock tests first rewrite the costing settings in SysSetting and reload them, since
 * the costing mode decides what Check_库存与统计库存 compares.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Forces Ui's static constructor to have run before base_db.dbFunction is read;
        /// RunClassConstructor does nothing once it has run, so every access after the first just
        /// reads the field.
        /// </summary>
        private static DBConnect Db { get { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle); return base_db.dbFunction; } }

        /// <summary>
        /// Converts the query's single result to int; the tests use it to get the new key from an
        /// insert … returning statement.
        /// </summary>
        private static int Id(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.ExecuteScalar(sql, values));
        }

        /// <summary>
        /// Deleting both settings before inserting them leaves one row per name however often this
        /// is called; the reload then makes later checks run under the new values.
        /// </summary>
        private static void 成本核算(string mode, string 误差)
        {
            Db.ExecuteSQL("delete from SysSetting where 名称 in ('成本核算', '允许最大误差_成本')");
            Db.ExecuteSQL("insert into SysSetting (名称, 值) values ('成本核算', @p0), ('允许最大误差_成本', @p1)", mode, 误差);
            global_Set.LoadAll_ServerSetting();
        }

        /// <summary>A goods item with stock 数量 at 进价 and movements of (数量, 金额) pairs; checked as the example does.</summary>
        private static bool 库存相符(decimal 数量, decimal 进价, params decimal[] 进出)
        {
            int 商品 = Id("insert into Goods (品名) values ('核对') returning 商品ID");
            Db.ExecuteSQL("insert into 库存 (id_商品, 数量, 进价) values (@p0, @p1, @p2)", 商品, 数量, 进价);
            // 进出 is read in (数量, 金额) pairs, so 12, 60, -2, -10 gives two movements netting 10
            // units and 50 in amount; an odd count throws IndexOutOfRangeException on the last
            // 进出[i + 1].
            for (int i = 0; i < 进出.Length; i += 2)
            {
                Db.ExecuteSQL("insert into LibInOut (商品ID, 数量, 金额) values (@p0, @p1, @p2)", 商品, 进出[i], 进出[i + 1]);
            }
            // The query covers all goods, so the row is picked by the new ID; [0] throws when the
            // query leaves this goods out.
            DataRow r = CheckData.Get_当前商品库存().Select("商品ID = " + 商品)[0];
            decimal 统计数量 = 0, 统计金额 = 0;
            return CheckData.Check_库存与统计库存(商品.ToString(), (decimal)r["库存数量"], (decimal)r["库存金额"], ref 统计数量, ref 统计金额);
        }

        [Fact]
        public void Check_库存_whole_month_average_compares_the_quantity_of_stock_and_movements_only()
        {
            成本核算("全月平均", "0");
            // Stock of 10 against movements of 12 − 2 = 10 units agrees; the next case also agrees
            // though its movements total 0 in amount, while 8 units against 10 fails.
            Assert.True(库存相符(10, 5, 12, 60, -2, -10));
            Assert.True(库存相符(10, 5, 10, 0));
            Assert.False(库存相符(8, 5, 10, 40));
        }

        [Fact]
        public void Check_库存_moving_average_compares_quantity_exactly_and_amount_within_the_tolerance()
        {
            成本核算("移动", "0.05");
            // With tolerance 0.05: 4 × 2.505 = 10.02 is 0.02 from the movements' 10 and passes, 4
            // × 2.53 = 10.12 is 0.12 off and fails, and 3 units against 4 fails even though 3 ×
            // 2.5 = 7.5 matches exactly.
            Assert.True(库存相符(4, 2.505m, 4, 10));
            Assert.False(库存相符(4, 2.53m, 4, 10));
            Assert.False(库存相符(3, 2.5m, 4, 7.5m));
            // Another costing mode compares nothing.
            成本核算("先进先出", "0");
            Assert.True(库存相符(3, 2.5m, 4, 0));
        }

        [Fact]
        public void Check_库存_a_serial_number_count_other_than_the_stock_fails()
        {
            int 商品 = Id("insert into Goods (品名, 启用序列号) values ('序列号', 1) returning 商品ID");
            // A deleted stock line (sys_state -1) is not stock.
            Db.ExecuteSQL("insert into 库存 (id_商品, 数量, 进价, sys_state) values (@p0, 3, 1, '0'), (@p0, 5, 1, '-1')", 商品);
            Db.ExecuteSQL("insert into NowLib_Serial (序列号, 商品ID) values (@p0, @p1), (@p2, @p1)", "A" + 商品, 商品, "B" + 商品);
            DataRow r = CheckData.Get_全部启用了序列号管理且有库存的商品().Select("商品ID = " + 商品)[0];
            Assert.Equal(3m, r["库存数量"]);
            decimal 序列号数 = 0;
            // Only the 3 live units count, so two serial numbers fail the check and 序列号数 comes
            // back as 2.
            Assert.False(CheckData.Check_商品序列号数(商品.ToString(), (decimal)r["库存数量"], ref 序列号数));
            Assert.Equal(2m, 序列号数);
            Db.ExecuteSQL("insert into NowLib_Serial (序列号, 商品ID) values (@p0, @p1)", "C" + 商品, 商品);
            Assert.True(CheckData.Check_商品序列号数(商品.ToString(), 3, ref 序列号数));
        }

        [Fact]
        public void Check_往来_a_suppliers_payable_and_prepayment_are_rebuilt_from_its_bills_and_payments()
        {
            // Payable by payments: opening 200 + bill 400 − paid 100 = 500; by bills: 200 + unpaid
            // 300 = 500; prepayment: 80 − 30 = 50, so all three checks pass.
            int 供应商 = Id("insert into Supplier (供应商名称, 期初应付额, 应付额, 预付款) values ('甲', 200, 500, 50) returning 供应商ID");
            Db.ExecuteSQL("insert into Piao_In (供应商Id, 票据金额, 未付金额) values (@p0, 400, 300)", 供应商);
            Db.ExecuteSQL("insert into YingSF_Rec (SalID, LibType, PRICE) values (@p0, '应付', 100), (@p0, '预付', 80), (@p0, '预付', -30)", 供应商);
            DataRow r = CheckData.Get_所有供应商().Select("供应商ID = " + 供应商)[0];
            decimal 统计 = 0;
            Assert.True(CheckData.Check_应付_By付款记录(供应商.ToString(), (decimal)r["应付额"], (decimal)r["期初应付额"], ref 统计));
            Assert.True(CheckData.Check_应付_By票(供应商.ToString(), (decimal)r["应付额"], (decimal)r["期初应付额"], ref 统计));
            Assert.True(CheckData.Check_预付(供应商.ToString(), (decimal)r["预付款"], ref 统计));

            // A payment not written into its bill's unpaid amount: the payments agree, the bills don't.
            Db.ExecuteSQL("insert into YingSF_Rec (SalID, LibType, PRICE) values (@p0, '应付', 60)", 供应商);
            // Paid is now 160, so 200 + 400 − 160 = 440 ≠ 500, and 440 comes back in 统计; the
            // bill's unpaid 300 still gives 500, and the prepayment stays 50, not the 60 passed
            // below.
            Assert.False(CheckData.Check_应付_By付款记录(供应商.ToString(), 500, 200, ref 统计));
            Assert.Equal(440m, 统计);
            Assert.True(CheckData.Check_应付_By票(供应商.ToString(), 500, 200, ref 统计));
            Assert.False(CheckData.Check_预付(供应商.ToString(), 60, ref 统计));
        }

        [Fact]
        public void Check_往来_a_customers_receivable_and_prepayment_are_rebuilt_from_its_tickets_and_receipts()
        {
            // Receivable by receipts: opening 100 + ticket 70 − received 20 = 150; by tickets: 100
            // + the ticket's open 70 − 20 = 150; the 预收 receipt with an empty BillID makes the
            // prepayment 20.
            int 顾客 = Id("insert into CD_Customer (顾客名称, 期初应收额, 应收余额, 预收款) values ('丙', 100, 150, 20) returning 顾客ID");
            Db.ExecuteSQL("insert into Piao_Out (PiaoNo, SalID, Money) values (@p1, @p0, 70)", 顾客, "T" + 顾客);
            Db.ExecuteSQL("insert into YingSF_Rec (SalID, LibType, BillID, PRICE) values (@p0, '应收', @p1, 20), (@p0, '预收', '', 20)", 顾客, "T" + 顾客);
            DataRow r = CheckData.Get_全部顾客().Select("顾客ID = " + 顾客)[0];
            decimal 统计 = 0;
            Assert.True(CheckData.Check_应收_By收款记录(顾客.ToString(), (decimal)r["应收余额"], (decimal)r["期初应收额"], ref 统计));
            Assert.True(CheckData.Check_应收_By票(顾客.ToString(), (decimal)r["应收余额"], (decimal)r["期初应收额"], ref 统计));
            Assert.True(CheckData.Check_预收(顾客.ToString(), (decimal)r["预收款"], ref 统计));

            // A receipt that names no ticket lowers the receivable, but no ticket's balance.
            Db.ExecuteSQL("insert into YingSF_Rec (SalID, LibType, PRICE) values (@p0, '应收', 50)", 顾客);
            // Receipts now total 70, so 100 + 70 − 70 = 100 matches; the ticket still has 70 − 20
            // = 50 open, giving 100 + 50 = 150 ≠ 100, which comes back in 统计.
            Assert.True(CheckData.Check_应收_By收款记录(顾客.ToString(), 100, 100, ref 统计));
            Assert.False(CheckData.Check_应收_By票(顾客.ToString(), 100, 100, ref 统计));
            Assert.Equal(150m, 统计);
        }

        [Fact]
        public void Check_票据_empty_bills_and_bills_whose_amount_differs_from_their_lines_are_counted_per_kind()
        {
            int[] 前 = new int[6], 后 = new int[6];
            // Counts taken before the inserts, so the asserts below measure only what this test
            // adds to whatever bills the database already holds.
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref 前);

            Db.ExecuteSQL("insert into Piao_In (合计金额) values (30)");
            int 错 = Id("insert into Piao_In (合计金额) values (100) returning SheetID");
            Db.ExecuteSQL("insert into Piao_In_Detail (SheetID, 金额) values (@p0, 60), (@p0, 30)", 错);
            int 对 = Id("insert into Piao_Out (Money) values (90) returning PiaoOutID");
            Db.ExecuteSQL("insert into Piao_Out_Detail (PiaoOutID, 金额) values (@p0, 60), (@p0, 30)", 对);
            Db.ExecuteSQL("insert into Piao_In_Edit (入库Type) values ('新商品入库'), ('采购入库')");
            Db.ExecuteSQL("insert into Piao_Change default values");
            for (int i = 1; i <= 9; i++) CheckData.Check_票据(i, ref 后);

            // Slot 0: one empty bill, one empty new-goods draft, one wrong amount (the empty one is not also wrong).
            Assert.Equal(前[0] + 3, 后[0]);
            Assert.Equal(前[1], 后[1]);
            Assert.Equal(前[3] + 1, 后[3]);
            // Kind 10 lies past the nine kinds looped over above and returns 0.
            Assert.Equal(0, CheckData.Check_票据(10, ref 后));
        }
    }
}
