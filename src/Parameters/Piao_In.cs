namespace Parameters
{
    public class db_Piao_In
    {
        /// <summary>Posted stock-in bills (Piao_In) without lines.</summary>
        public int Select_空票_采购票()
        {
            return 票据检查.空票数("Piao_In", "SheetID", "Piao_In_Lines", "SheetID");
        }

        /// <summary>Draft new-goods stock-in bills (Piao_In_Edit, 入库Type 新商品入库) without lines.</summary>
        public int Select_空票_采购票_新商品入库草稿()
        {
            return 票据检查.空票数("Piao_In_Edit", "SheetID", "Piao_In_Edit_Lines", "SheetID", " and p.入库Type = @p0", "新商品入库");
        }

        /// <summary>Posted stock-in bills whose 合计金额 is not the sum of their lines.</summary>
        public int Select_票金额错误()
        {
            return 票据检查.金额错误数("Piao_In", "SheetID", "合计金额", "Piao_In_Lines");
        }
    }
}
