namespace Parameters
{
    public class db_Piao_Out_Order
    {
        /// <summary>Sales orders (dbo.t_Piao_Out_Order) without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("dbo.t_Piao_Out_Order", "PiaoOutOrderID", "dbo.t_PiaoOutOrderLines", "PiaoOutOrderID");
        }
    }
}
