using System;
using System.Text;

namespace Common
{
    /// <summary>Amounts in Chinese capital numerals (大写金额).</summary>
    public static class YZ
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] GroupUnits = { "", "万", "亿", "万亿" };

        /// <summary>
        /// The amount in capital numerals with 元角分, e.g. 10005.07 → 壹万零伍元零柒分, 100 → 壹佰元整;
        /// b取整 drops the 角 and 分 (rounded to whole 元).
        /// </summary>
        public static string de_To_CNInteger(decimal money, bool b取整)
        {
            decimal m = Math.Round(Math.Abs(money), b取整 ? 0 : 2, MidpointRounding.AwayFromZero);
            long yuan = (long)Math.Floor(m);
            int fen = (int)((m - yuan) * 100);
            int jiao = fen / 10;
            fen = fen % 10;
            StringBuilder sb = new StringBuilder(money < 0 ? "负" : "");
            if (yuan > 0 || (jiao == 0 && fen == 0))
            {
                sb.Append(Integer(yuan)).Append("元");
            }
            if (jiao > 0)
            {
                sb.Append(Digits[jiao]).Append("角");
            }
            else if (fen > 0 && yuan > 0)
            {
                sb.Append("零");
            }
            sb.Append(fen > 0 ? Digits[fen] + "分" : "整");
            return sb.ToString();
        }

        /// <summary>A whole number in capital numerals: groups of four digits with 万/亿, inner zeros as one 零.</summary>
        private static string Integer(long n)
        {
            if (n == 0) return "零";
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            int groups = (n.ToString().Length + 3) / 4;
            for (int g = groups - 1; g >= 0; g--)
            {
                int v = (int)(n / (long)Math.Pow(10000, g) % 10000);
                for (int i = 3; i >= 0; i--)
                {
                    int d = v / (int)Math.Pow(10, i) % 10;
                    if (d == 0)
                    {
                        zero = sb.Length > 0;
                        continue;
                    }
                    if (zero) sb.Append("零");
                    sb.Append(Digits[d]).Append(Units[i]);
                    zero = false;
                }
                if (v > 0) sb.Append(GroupUnits[g]);
            }
            return sb.ToString();
        }
    }
}
