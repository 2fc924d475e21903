using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A sales ticket (售出票), table Piao_Out; 员工姓名 names the employee by name.</summary>
    public class o_Piao_Out
    {
        [Key]
        public int PiaoOutID;
        public string PiaoNo = "";
        public int SalID;
        public string BillID = "";
        public string Remark = "";
        public string Address = "";
        public string Phone = "";
        public string BankAccount = "";
        public DateTime RecDate;
        public decimal Money;
        public string 员工姓名 = "";
        public DateTime 营业日期;
    }

    public static class biz_Piao_Out
    {
        /// <summary>The first ticket that matches, or null.</summary>
        public static o_Piao_Out Query_oByCond(string strCond)
        {
            return Mapper.First<o_Piao_Out>(strCond);
        }
    }
}
