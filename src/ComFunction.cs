using System.Text;

namespace Common
{
    public static class ComFunction
    {
        /// <summary>
        /// GB2312 codes where the first-level characters of each pinyin initial start; they are
        /// ordered by pinyin, so a character's code tells its initial.
        /// </summary>
        private static readonly int[] _gbStart = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string _initials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// The pinyin initials of a text ("张三" gives "ZS"); letters and digits stay, other
        /// characters (and Chinese characters outside the first GB2312 level) are left out.
        /// </summary>
        public static string getPYCode(string str)
        {
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in str ?? "")
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(c);
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length != 2) continue;
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < _initials.Length; i++)
                {
                    if (code >= _gbStart[i] && code < _gbStart[i + 1])
                    {
                        sb.Append(_initials[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
