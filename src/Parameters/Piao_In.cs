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
        /// <summary>
        /// The quantity of the goods item on stock-in bills not yet posted (Piao_In_Edit);
        /// andCond narrows the bills, e.g. " and 库ID=3".
        /// </summary>
        public decimal get_在途数量(string 商品ID, string andCond)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(d.数量), 0) from Piao_In_Edit_Detail d"
                + " join Piao_In_Edit p on p.SheetID = d.SheetID where d.商品ID = @p0" + andCond, int.Parse(商品ID)));
        }

        /// <summary>The total 合计金额 of the posted bills whose SheetIDs the list names ("1,2" or ",1,2,").</summary>
        public decimal get_money_SUM(string str_多票ID)
        {
            int[] ids = (str_多票ID ?? "").Split(',').Where(s => s.Trim() != "").Select(s => int.Parse(s.Trim())).ToArray();
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(合计金额), 0) from Piao_In where SheetID = any(@p0)", ids));
        }

        /// <summary>Posted stock-in bills (Piao_In) without lines.</summary>
        public int Select_空票_采购票()
        {
            return 票据检查.空票数("Piao_In", "SheetID", "Piao_In_Detail", "SheetID");
        }

        /// <summary>Draft new-goods stock-in bills (Piao_In_Edit, 入库Type 新商品入库) without lines.</summary>
        public int Select_空票_采购票_新商品入库草稿()
        {
            return 票据检查.空票数("Piao_In_Edit", "SheetID", "Piao_In_Edit_Detail", "SheetID", " and p.入库Type = @p0", Common.GV.get_入库类型._新商品入库);
        }

        /// <summary>Posted stock-in bills whose 合计金额 is not the sum of their lines.</summary>
        public int Select_票金额错误()
        {
            return 票据检查.金额错误数("Piao_In", "SheetID", "合计金额", "Piao_In_Detail");
        }
    }
}
