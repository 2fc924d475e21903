
/*
 * Holds one promotion detail record as public fields, with no logic beyond construction.
 */
namespace Common
{
    /// <summary>
    /// 促销明细
    /// </summary>
    public class class_促销明细
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public class_促销明细()
        {
            // Starts empty rather than null, while the numeric fields keep their zero defaults.
            this.买品或赠品或特价 = "";
        }

        public int 促销ID;

        public string 买品或赠品或特价;

        public int 多单位ID;

        public decimal 促销价;

        public decimal 数量;

        public int 商品ID;
    }
}
