using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A stock-take (盘点), table PanDian.</summary>
    public class o_PanDian
    {
        [Key]
        public int 盘点ID;
        public DateTime 盘点日期;
    }

    /// <summary>A batch of a stock-take (盘点批), table PanDianPi; no date of its own means the stock-take's.</summary>
    public class o_PanDianPi
    {
        [Key]
        public int PanDianPiID;
        public int 盘点ID;
        public int LibID;
        public DateTime 盘点日期;
        public string Remark = "";
    }
}

namespace Parameters.PanDian
{
    public static class PanDian
    {
        /// <summary>The stock-take with that ID, or null.</summary>
        public static object GetValue(string id)
        {
            return Frame.global_Set.o_商贸.Get_Object("o_PanDian", id);
        }
    }
}
