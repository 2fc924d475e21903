using System;
using System.ComponentModel.DataAnnotations;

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
}
