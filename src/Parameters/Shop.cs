using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A store (门店), the list behind MyComboBox's ContentType shop.</summary>
    public class o_Shop
    {
        [Key]
        public int 门店ID;
        public string 名称 = "";
    }

    public class os_Shop
    {
        public o_Shop[] objs;
    }

    public static class biz_Shop
    {
        /// <summary>The stores that match, or null when none does.</summary>
        public static os_Shop Query_osByCond(string strCond)
        {
            o_Shop[] objs = Mapper.Select<o_Shop>(strCond);
            return objs.Length == 0 ? null : new os_Shop { objs = objs };
        }
    }
}
