using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>A posted stock-in bill (入库票), table Piao_In, keyed by SheetID.</summary>
    public class o_Piao_In
    {
        [Key]
        public int SheetID;
        public string 入库Type = "";
        public string 票据号码 = "";
        public DateTime 单据日期;
        public DateTime 创建时间;
        public DateTime 入库日期;
        public string 备忘录 = "";
        public decimal 票据金额;
        public decimal 合计金额;
        public decimal 已付金额;
        public decimal 未付金额;
        public string 是否含税 = "";
        public int 明细数;
        public string 货款信息 = "";
        public int 供应商Id;
    }

    /// <summary>A draft stock-in bill, table Piao_In_Edit: the same fields as the posted one.</summary>
    public class o_Piao_In_Edit : o_Piao_In
    {
    }

    public class db_Piao_In
    {
        /// <summary>The total 合计金额 of the posted bills whose SheetIDs the list names ("1,2" or ",1,2,").</summary>
        public decimal get_money_SUM(string str_多票ID)
        {
            int[] ids = (str_多票ID ?? "").Split(',').Where(s => s.Trim() != "").Select(s => int.Parse(s.Trim())).ToArray();
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(合计金额), 0) from Piao_In where SheetID = any(@p0)", ids));
        }
    }
}
