using System;
using System.ComponentModel.DataAnnotations;
using Frame.Database;

namespace Parameters
{
    /// <summary>A receipt or payment (收付款记录), table YingSF_Rec; LibType says customer or supplier.</summary>
    public class o_YingSF_Rec
    {
        [Key]
        public int ID;
        public int SalID;
        public string LibType = "";
        public string RecNo = "";
        public DateTime RecDate;
        public string OpNumber = "";
        public string BillID = "";
        public string Remark = "";
        public decimal PRICE;
        public string Address = "";
        public string BankAccount = "";
        public decimal dblYue;
    }

    /// <summary>
    /// The balances rebuilt from the receipts and payments (YingSF_Rec: PRICE received or paid by
    /// SalID, LibType 应收/预收 for a customer, 应付/预付 for a supplier; a prepayment used is a
    /// negative PRICE) and from the bills: purchase bills Piao_In (票据金额, 未付金额, 供应商Id),
    /// sales tickets Piao_Out (Money, SalID; a receipt for one names its PiaoNo in BillID).
    /// Opening balances are not included.
    /// </summary>
    public class db_YingSF_Rec
    {
        /// <summary>The supplier's posted bills less its payments.</summary>
        public decimal Select_供应商应付额(string str_供应商ID)
        {
            return 金额("select (select coalesce(sum(票据金额), 0) from Piao_In where 供应商Id = @p0)"
                + " - (select coalesce(sum(PRICE), 0) from YingSF_Rec where LibType = @p1 and SalID = @p0)", str_供应商ID, "应付");
        }

        /// <summary>The unpaid amounts (未付金额) of the supplier's posted bills.</summary>
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            return 金额("select coalesce(sum(未付金额), 0) from Piao_In where 供应商Id = @p0", str_供应商ID);
        }

        /// <summary>The supplier's prepayments less those used.</summary>
        public decimal Select_预付款(string str_供应商ID)
        {
            return 金额("select coalesce(sum(PRICE), 0) from YingSF_Rec where LibType = @p1 and SalID = @p0", str_供应商ID, "预付");
        }

        /// <summary>The customer's sales tickets less its receipts.</summary>
        public decimal Select_顾客应收额(string str_顾客ID)
        {
            return 金额("select (select coalesce(sum(Money), 0) from Piao_Out where SalID = @p0)"
                + " - (select coalesce(sum(PRICE), 0) from YingSF_Rec where LibType = @p1 and SalID = @p0)", str_顾客ID, "应收");
        }

        /// <summary>Per ticket of the customer, its Money less the receipts recorded against it.</summary>
        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            return 金额("select coalesce(sum(o.Money - (select coalesce(sum(r.PRICE), 0) from YingSF_Rec r"
                + " where r.LibType = @p1 and r.SalID = o.SalID and r.BillID = o.PiaoNo)), 0) from Piao_Out o where o.SalID = @p0", str_顾客ID, "应收");
        }

        /// <summary>The customer's prepayments less those used.</summary>
        public decimal Select_预收款(string str_顾客ID)
        {
            return 金额("select coalesce(sum(PRICE), 0) from YingSF_Rec where LibType = @p1 and SalID = @p0", str_顾客ID, "预收");
        }

        private static decimal 金额(string sql, string id, params object[] more)
        {
            object[] values = new object[more.Length + 1];
            values[0] = int.Parse(id);
            more.CopyTo(values, 1);
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(sql, values));
        }
    }
}
