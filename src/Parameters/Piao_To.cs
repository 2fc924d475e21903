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
}
