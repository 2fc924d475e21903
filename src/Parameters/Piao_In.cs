using System;
using Frame.Database;

namespace Parameters
{
    public class db_Piao_In
    {
        /// <summary>
        /// The quantity of the goods item on its way in (table Piao_In_在途); andCond narrows the
        /// lines, e.g. " and 库ID=3".
        /// </summary>
        public decimal get_在途数量(string 商品ID, string andCond)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(在途数量), 0) from Piao_In_在途 where 商品ID = @p0" + andCond, int.Parse(商品ID)));
        }
    }
}
