namespace Parameters
{
    public class db_Piao_To
    {
        /// <summary>Bills of Piao_To without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("Piao_To", "PiaoTo_ID", "Piao_To_Lines", "PiaoTo_ID");
        }
    }
}
