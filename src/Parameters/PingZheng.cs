using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>An accounting voucher (凭证), table PingZheng.</summary>
    public class o_PingZheng
    {
        [Key]
        public int 凭证ID;
        public decimal 金额;
    }

    /// <summary>The stored set of voucher sheets.</summary>
    public class Store_set_Sheets
    {
        public o_PingZheng[] objs;
    }
}
