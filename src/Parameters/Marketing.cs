using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class db_Marketing
    {
        /// <summary>
        /// The promotions (table Marketing) of a goods unit in a store on that day, newest first,
        /// with the special price as f_特价 and 特价 and the promotion's 序号行号; null when none.
        /// </summary>
        public DataSet Get数据(DateTime 日期, int 商品ID, int 单位ID, string 门店ID)
        {
            DataSet ds = base_db.dbFunction.ExecuteDataSet("select 序号行号, 特价 as f_特价, 特价 from Marketing where 商品ID = @p0 and 单位ID = @p1"
                + " and 门店ID = @p2 and @p3 between 开始日期 and 结束日期 order by 序号行号 desc", 商品ID, 单位ID, 门店ID, 日期);
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }
    }
}
