using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>An item of a lookup list (小资料): units, brands, permission groups…, by 类别.</summary>
    public class o_doc_small_items
    {
        [Key]
        public int MainID;
        public string 类别 = "";
        public string 名称 = "";
        public int 序号;
        public string 备注 = "";

        /// <summary>The name, as a unit list's drop-down shows it and the grid keeps it.</summary>
        public override string ToString() { return 名称; }
    }

    public class os_doc_small_items
    {
        public o_doc_small_items[] objs;
        public bool isValid;
    }

    public static class biz_doc_small_items
    {
        /// <summary>The items that match, or null when none does.</summary>
        public static os_doc_small_items Query_osByCond(string strCond)
        {
            return Set(Mapper.Select<o_doc_small_items>(strCond));
        }

        /// <summary>The items of one category in their order, or null when it has none.</summary>
        public static os_doc_small_items QueryByClass(string str类别)
        {
            return Set(Mapper.Select<o_doc_small_items>("类别 = @p0 order by 序号, MainID", str类别));
        }

        private static os_doc_small_items Set(o_doc_small_items[] objs)
        {
            return objs.Length == 0 ? null : new os_doc_small_items { objs = objs, isValid = true };
        }

        public static bool Add(o_doc_small_items o)
        {
            return Mapper.Insert(o) > 0;
        }

        public static bool Modify(o_doc_small_items o)
        {
            return Mapper.Update(o);
        }

        public static bool Delete(int MainID)
        {
            return Mapper.Delete(typeof(o_doc_small_items), MainID);
        }
    }
}
