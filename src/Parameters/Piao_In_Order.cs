namespace Parameters
{
    public class db_Piao_In_Order
    {
        /// <summary>Purchase orders (dbo.t_Piao_In_Order) without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("dbo.t_Piao_In_Order", "Piao_In_Order_ID", "dbo.t_PiaoInOrderLines", "PiaoInOrder_ID");
        }
    }
}
