using System.ComponentModel.DataAnnotations;
using System.Data;
using Common;
using Frame.Database;

namespace Parameters
{
    /// <summary>A printable record (table CanPrint): F_PrintName names the template it prints with.</summary>
    public class o_CanPrint
    {
        [Key]
        public int F_ID;
        public string F_PrintName = "";

        /// <summary>Load: the rows of table CanPrint whose column keyColumn holds this record's value of it; iTop rows at most (0: all).</summary>
        public object AdvSql_DbOpt(ptbase.sqlOpt opt, int iTop, string keyColumn)
        {
            string sql = "select * from " + Mapper.Table(GetType()) + " where " + keyColumn + " = @p0" + (iTop > 0 ? " limit " + iTop : "");
            object key = GetType().GetField(keyColumn).GetValue(this);
            return base_db.dbFunction.ExecuteDataSet(sql, key).Tables[0];
        }
    }
}
