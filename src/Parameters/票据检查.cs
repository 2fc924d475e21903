using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>The bill checks of CheckData: bills without lines, and bills whose amount differs from their lines.</summary>
    internal static class 票据检查
    {
        /// <summary>
        /// How many bills of 票表 (key 键) have no row in 明细表 (which names its bill 明细键);
        /// 条件 (" and …" on the bill p, values @p0…) narrows the bills.
        /// </summary>
        public static int 空票数(string 票表, string 键, string 明细表, string 明细键, string 条件 = "", params object[] values)
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from " + 票表 + " p where not exists (select 1 from "
                + 明细表 + " l where l." + 明细键 + " = p." + 键 + ")" + 条件, values));
        }

        /// <summary>How many bills that have lines state an amount (金额列) other than the sum of their lines' 金额.</summary>
        public static int 金额错误数(string 票表, string 键, string 金额列, string 明细表)
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from (select p." + 键 + " from " + 票表 + " p join "
                + 明细表 + " l on l." + 键 + " = p." + 键 + " group by p." + 键 + ", p." + 金额列
                + " having p." + 金额列 + " <> sum(l.金额)) x"));
        }
    }
}
