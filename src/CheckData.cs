/*
 * Reconciliation checks for stock, suppliers, customers and documents. The Get_ methods return the
 * first table of a query result, or null when the data layer returns no DataSet. Each Check_
 * method recomputes a figure through a Parameters data class, writes it to its ref parameter and
 * returns false when it differs from the stored figure. The stock-versus-statistics check follows
 * the cost mode in Frame.global_Set.str_成本核算. Check_票据 records per-category counts of faulty
 * documents in a shared array, so the order of its steps matters.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Common
{
    /// <summary>
    /// Every member is static, and each query creates a new data-access object, so calls share no
    /// state except the array the caller passes to Check_票据.
    /// </summary>
    public static class CheckData
    {
        /// <summary>
        ///检查商品库存数量、金额合法性
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Get_当前商品库存()
        {
            // Returns the first table of the stock detail query; a null DataSet yields null, so
            // callers must check for null before reading rows.
            DataSet Ds = (new Parameters.db_Goods()).Select_带库存信息的单品明细();
            if (Ds == null) { return null; }

            return Ds.Tables[0];
        }
        /// <summary>
        /// 检查商品库存与统计库存
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <param name="deci_库存数量"></param>
        /// <param name="deci_库存金额"></param>
        /// <param name="deci_统计数量"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额,
            ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            // Both outputs are zeroed first, so the caller still gets a defined 0 when there is no
            // DataSet or when a branch skips reading the amount.
            deci_统计数量 = 0;
            deci_统计金额 = 0;


            DataSet Ds = (new Parameters.db_Goods()).retrun_单品进销_统计数量(str_商品ID);
            if (Ds != null)
            {
                // Only the first row of the first table is read.
                deci_统计数量 = Frame.DataType.decimal_from_obj(Ds.Tables[0].Rows[0]["统计数量"]);
            }

            //只核对数量
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.全月平均.ToString())
            {
                // Under full-month average costing only the quantity is compared and 统计金额 stays 0,
                // so amount differences never cause a failure here.
                if (deci_统计数量 != deci_库存数量) { return false; }

                return true;
            }

            // Any cost mode other than 全月平均 and 移动 passes at once, without even comparing
            // quantities.
            if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.移动.ToString())
            {
                return true;
            }

            //移动：核对数量与金额
            if (Ds != null)
            {
                // The statistic amount is read only under moving costing, which is the only mode
                // that compares amounts.
                deci_统计金额 = Frame.DataType.decimal_from_obj(Ds.Tables[0].Rows[0]["统计金额"]);
            }

            // The absolute value treats a shortfall and an excess alike: a statistic of 100.50
            // against a stock amount of 100.00 gives 0.50.
            decimal deci_误差 = Math.Abs(deci_统计金额 - deci_库存金额);

            // Quantity must match exactly before the amount tolerance is considered.
            if (deci_统计数量 != deci_库存数量) { return false; }

            // The tolerance is parsed from the global setting string on each call; with a
            // tolerance of 0.01 the 0.50 example fails, while 100.005 against 100.00 passes.
            if (deci_误差 > Frame.DataType.strToDecimal(
                Frame.global_Set.str_允许最大误差_成本))//超出允许误差
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 检查供应商ID存在性、状态
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Get_所有供应商()
        {
            // Uses the same null-or-first-table pattern as Get_当前商品库存, over the supplier query
            // with an empty condition.
            DataSet Ds = (new Parameters.db_Supplier()).SelectByCond("");
            if (Ds == null) { return null; }

            return Ds.Tables[0];
        }
        /// <summary>
        /// 查询启用了序列号管理且有库存的商品
        /// 分为有序列号的商品，无序列号记录的老数据商品
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            // Returns the first table, or null when no DataSet comes back.
            DataSet Ds = (new Parameters.db_Goods()).Select_全部启用了序列号管理且有库存的商品();
            if (Ds == null) { return null; }

            return Ds.Tables[0];
        }
        /// <summary>
        /// 检查商品
        /// 1）商品库存中的序列号数
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <param name="dec_库存数量"></param>
        /// <param name="dec_序列号数"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {            
            // The serial count is written to the ref parameter before the comparison, so the
            // caller receives it even on a mismatch; the match must be exact, so a stock of 5 with
            // 4 serials fails.
            dec_序列号数 = (new Parameters.db_NowLib_Serial()).Select_商品序列号数(str_商品ID);

            if (dec_序列号数 != dec_库存数量) { return false; }

            return true;
        }
        /// <summary>
        /// 检查供应商 应付额?货、欠款、预付款
        /// 1）是否与应收付明细统计数额相符
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_应付额"></param>
        /// <param name="deci_期初应付额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额,decimal deci_期初应付额,
            ref decimal deci_统计金额)
        {
            // The recomputed payable plus the opening amount must equal the stored figure exactly,
            // with no tolerance: records of 800 plus an opening amount of 200 match an 应付额 of
            // 1000, while 999.99 fails.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_供应商应付额(str_供应商ID);
            deci_统计金额 += deci_期初应付额;//deci_统计金额 是带期初额,应该加上期初未付款

            if (deci_统计金额 != deci_应付额) { return false; }

            return true;
        }

        /// <summary>
        /// 应付：按票据统计检查供应商应付额
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_应付额"></param>
        /// <param name="deci_期初欠款额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额,
            ref decimal deci_统计金额)
        {
            // Same comparison as Check_应付_By付款记录, but the recomputed amount comes from
            // Select_供应商应付额2.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_供应商应付额2(str_供应商ID);

            deci_统计金额 += deci_期初欠款额;//deci_统计金额 是带期初额,应该加上期初未付款

            if (deci_统计金额 != deci_应付额) { return false; }

            return true;
        }
        /// <summary>
        /// 检查供应商预付款
        /// 1）是否与应收付明细统计数额相符(一定要明细中的才是对的)
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_预付款"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, ref decimal deci_统计金额)
        {
            // No opening amount is added here; the statistic alone must equal 预付款 exactly.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_预付款(str_供应商ID);

            if (deci_统计金额 != deci_预付款) { return false; }

            return true;
        }
        /// <summary>
        /// 检查顾客ID存在性、状态
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Get_全部顾客()
        {
            // Uses the same null-or-first-table pattern over the customer query.
            DataSet Ds = (new Parameters.db_Customer()).SelectByCond("");
            if (Ds == null) { return null; }

            return Ds.Tables[0];
        }
        /// <summary>
        /// 检查顾客 应收额?货、欠款、预收
        /// 1）是否与应收付明细统计数额相符
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_顾客应收"></param>
        /// <param name="deci_期初应收额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收,decimal deci_期初应收额,
            ref decimal deci_统计金额)
        {
            // Mirrors the supplier check: records of 500 plus an opening amount of 100 must equal
            // a 顾客应收 of exactly 600.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_顾客应收额(str_顾客ID);
            deci_统计金额 += deci_期初应收额;//deci_统计金额 是带期初额,应该加上期初未付款

            if (deci_统计金额 != deci_顾客应收) { return false; }

            return true;
        }

        /// <summary>
        /// 应收：按票据统计检查顾客应收额
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_顾客应收"></param>
        /// <param name="deci_期初欠款额"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额,
            ref decimal deci_统计金额)
        {
            // Same comparison as Check_应收_By收款记录, but the recomputed amount comes from
            // Select_顾客应收额2.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_顾客应收额2(str_顾客ID);

            deci_统计金额 += deci_期初欠款额;//deci_统计金额 是带期初额,应该加上期初未付款

            if (deci_统计金额 != deci_顾客应收) { return false; }

            return true;
        }
        /// <summary>
        /// 检查顾客预收款
        /// 1）是否与应收付明细统计数额相符(一定要明细中的才是对的)
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_预收款"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, ref decimal deci_统计金额)
        {
            // As with prepayments, no opening amount is added, and an exact match is required.
            deci_统计金额 = (new Parameters.db_YingSF_Rec()).Select_预收款(str_顾客ID);

            if (deci_统计金额 != deci_预收款) { return false; }

            return true;
        }
        /// <summary>
        /// 
        /// 1-采购票     空票            -> Array_错误[0]
        /// 2-新商品入库 草稿单          -> Array_错误[0]
        /// 3-采购票     金额错误        -> Array_错误[0]
        /// 4-杂票       空票            -> Array_错误[1]
        /// 5-杂票       金额错误        -> Array_错误[1]
        /// 6-组装票     空票            -> Array_错误[2]
        /// 7-盘点票     空票            -> Array_错误[3]
        /// 8-换货换入票 空票            -> Array_错误[4]
        /// 9-售出票     空票            -> Array_错误[5]
        /// 
        /// </summary>
        /// <param name="i"></param>
        /// <param name="Array_错误"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            // The argument i selects one check step, and Array_错误 must have at least six slots.
            // Steps 1, 4, 6, 7, 8 and 9 overwrite their slot, while steps 2, 3 and 5 add to it.
            // Step 1 must therefore run before steps 2 and 3, and step 4 before step 5, or counts
            // from an earlier run are carried into the total.
            int int_错误数 = 0;
            switch (i)
            {
                // For example, if step 1 finds 3 empty purchase documents, step 2 finds 2 drafts
                // and step 3 finds 1 amount error, Array_错误[0] ends at 6.
                case 1://采购-采购票
                    int_错误数 = new Parameters.db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = int_错误数;
                    break;

                case 2://新商品入库-草稿单
                    int_错误数 = new Parameters.db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0]=Array_错误[0] + int_错误数;
                    break;

                case 3://采购票金额错误
                    int_错误数 = new Parameters.db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + int_错误数;
                    break;

                case 4://销售-杂票
                    int_错误数 = new Parameters.db_Piao_Out().Select_空票();
                    Array_错误[1] = int_错误数;
                    break;

                case 5://杂票金额错误
                    int_错误数 = new Parameters.db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + int_错误数;
                    break;

                case 6://组装-组装票
                    int_错误数 = new Parameters.db_Piao_To().Select_空票();
                    Array_错误[2] = int_错误数;
                    break;

                case 7://盘点-盘点票
                    int_错误数 = new Parameters.db_Piao_Change().Select_空票();
                    Array_错误[3] = int_错误数;
                    break;

                case 8://换货-换入换出
                    int_错误数 = new Parameters.db_Piao_In_Order().Select_空票();
                    Array_错误[4] = int_错误数;
                    break;

                case 9://销售卖出-售出票
                    int_错误数 = new Parameters.db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = int_错误数;
                    break;

                // Any other step number leaves the array untouched and returns 0.
                default:
                    int_错误数 = 0;
                    break;

            }
            // Returns only this step's own count, not the accumulated slot value.
            return int_错误数;
        }




    }
}
