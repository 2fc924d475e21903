using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>Income and expense records (费用记录), table Finance_Record.</summary>
    public class db_Finance_Record
    {
        /// <summary>The records that match the condition (all columns).</summary>
        public DataSet search_Multi(string strWhere)
        {
            return base_db.dbFunction.ExecuteDataSet("select * from Finance_Record" + Mapper.Where(strWhere));
        }
    }
}
