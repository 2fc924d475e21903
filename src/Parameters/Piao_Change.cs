/*
 * Counts Piao_Change bills that have no Piao_Change_Detail lines, linked through PiaoChange_ID.
 */
namespace Parameters
{
    public class db_Piao_Change
    {
        /// <summary>Bills of Piao_Change without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("Piao_Change", "PiaoChange_ID", "Piao_Change_Detail", "PiaoChange_ID");
        }
    }
}
