using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A stock in/out kind (出入库类型), keyed by its name 入库Type; a_出入库状态 is 调价, 报损, 领用…</summary>
    public class o_LibInOut_Type
    {
        [Key]
        public string 入库Type = "";
        public string a_出入库状态 = "";
    }
}
