using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A serial number (序列号) of a goods item in stock and its remark.</summary>
    public class o_NowLib_Serial
    {
        [Key]
        public string 序列号 = "";
        public string 备注 = "";
    }

    public static class biz_NowLib_Serial
    {
        /// <summary>
        /// Writes the remark of the serial number; str操作 names the operation (修改). False when
        /// no such serial number is stored.
        /// </summary>
        public static bool Modify(o_NowLib_Serial o, string str操作)
        {
            return Mapper.Update(o);
        }
    }
}
