using System;

namespace Common
{
    /// <summary>Amounts in Chinese capital numerals (大写金额).</summary>
    public static class YZ
    {
        /// <summary>
        /// The amount in capital numerals with 元角分, e.g. 10005.07 → 壹万零伍元零柒分, 100 → 壹佰元整;
        /// b取整 drops the 角 and 分 (rounded to whole 元).
        /// </summary>
        public static string de_To_CNInteger(decimal money, bool b取整)
        {
            return ToChinese.NumberToChinese(b取整 ? Math.Round(money, 0, MidpointRounding.AwayFromZero) : money);
        }
    }
}
