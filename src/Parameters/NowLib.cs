using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>
    /// A row of the current-record table NowLib: the record numbered 当前编号 is in use under the
    /// name 操作机器名 (仓库资料, 供应商资料…).
    /// </summary>
    public class o_NowLib
    {
        [Key]
        public int ID;
        public string 操作机器名 = "";
        public int 当前编号;
    }

    public class os_NowLib
    {
        public o_NowLib[] objs;
    }

    public static class biz_NowLib
    {
        /// <summary>The rows that match, or null when none does.</summary>
        public static os_NowLib Query_osByCond(string strCond)
        {
            o_NowLib[] objs = Mapper.Select<o_NowLib>(strCond);
            return objs.Length == 0 ? null : new os_NowLib { objs = objs };
        }
    }
}
