using System;
using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A stock transfer (调库单) once approved, table Piao_To.</summary>
    public class o_Piao_To
    {
        [Key]
        public int PiaoTo_ID;
        public string PiaoToCode = "";
        public string Remark = "";
        public string UserNameTo = "";
        public DateTime ToDate;
        public decimal TotalNumber;

        public o_Piao_To()
        {
        }

        /// <summary>Loads the transfer with that ID.</summary>
        public o_Piao_To(string id)
        {
            Mapper.Load(this, id);
        }
    }

    public class db_Piao_To
    {
        /// <summary>Bills of Piao_To without lines.</summary>
        public int Select_空票()
        {
            return 票据检查.空票数("Piao_To", "PiaoTo_ID", "Piao_To_Detail", "PiaoTo_ID");
        }
    }
}
