/*
 * Spells a decimal amount in Chinese words. The integer part is read digit by digit: each digit
 * takes a place unit 拾/佰/仟, and each group of four digits takes a section name 万/亿/万亿. Then 元, 角
 * and 分 follow from the rounded cents.
 */
using System;
using System.Text;

namespace Common
{
    /// <summary>Amounts written in Chinese words (金额大写), e.g. 壹佰零伍元伍角整.</summary>
    public static class ToChinese
    {
        public static string NumberToChinese(decimal num)
        {
            return NumberToChinese(num, true);
        }

        /// <param name="is大写">true: the financial digits 壹贰叁; false: the plain digits 一二三</param>
        public static string NumberToChinese(decimal num, bool is大写)
        {
            string digits = is大写 ? "零壹贰叁肆伍陆柒捌玖" : "零一二三四五六七八九";
            string[] units = is大写 ? new[] { "", "拾", "佰", "仟" } : new[] { "", "十", "百", "千" };
            string[] sections = { "", "万", "亿", "万亿" };
            StringBuilder sb = new StringBuilder(num < 0 ? "负" : "");
            // Rounding to fen first makes cents exact. For example, 2.005 becomes 2.01, so cents
            // is 1.
            num = Math.Round(Math.Abs(num), 2, MidpointRounding.AwayFromZero);
            string integer = Math.Truncate(num).ToString("0");
            int cents = (int)((num - Math.Truncate(num)) * 100);
            bool zero = false, sectionHasDigit = false;
            // A zero digit only sets a flag, and a single 零 is written before the next non-zero
            // digit. For 100000, the loop writes 壹拾, pos 4 closes its section with 万, and the
            // trailing zeros write nothing, giving 壹拾万元整.
            for (int i = 0; integer != "0" && i < integer.Length; i++)
            {
                int d = integer[i] - '0';
                int pos = integer.Length - 1 - i;
                if (d == 0)
                {
                    zero = true;
                }
                else
                {
                    if (zero) sb.Append(digits[0]);
                    zero = false;
                    sectionHasDigit = true;
                    sb.Append(digits[d]).Append(units[pos % 4]);
                }
                if (pos % 4 == 0)
                {
                    if (sectionHasDigit) sb.Append(sections[pos / 4]);
                    sectionHasDigit = false;
                }
            }
            if (integer != "0") sb.Append("元");
            if (cents == 0)
            {
                return integer == "0" ? sb.Append("零元整").ToString() : sb.Append("整").ToString();
            }
            if (cents / 10 > 0) sb.Append(digits[cents / 10]).Append("角");
            if (cents % 10 == 0) return sb.Append("整").ToString();
            // When there is no integer part, no 零 is written here. So 0.05 gives 伍分, while 1.05
            // gives 壹元零伍分.
            if (cents / 10 == 0 && integer != "0") sb.Append(digits[0]);
            return sb.Append(digits[cents % 10]).Append("分").ToString();
        }
    }
}
