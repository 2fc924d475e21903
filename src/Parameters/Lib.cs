using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A warehouse (仓库) of a store; 图片编号 is the text of one of the six pictures.</summary>
    public class o_Lib
    {
        [Key]
        public int 仓库ID;
        public string 仓库名称 = "";
        public string 图片编号 = "";
        public string 备注 = "";
        public int 门店ID;
        public int 已停用;

        // The goods selection and batch add name the warehouse's key and name so.
        public int ID_Lib { get { return 仓库ID; } set { 仓库ID = value; } }
        public int LibID { get { return 仓库ID; } set { 仓库ID = value; } }
        public string 名称 { get { return 仓库名称; } set { 仓库名称 = value; } }
        public string Name { get { return 仓库名称; } set { 仓库名称 = value; } }
        public string 库位名称 { get { return 仓库名称; } set { 仓库名称 = value; } }
    }

    public class os_Lib
    {
        public o_Lib[] objs;
    }

    public static class biz_Lib
    {
        /// <summary>The warehouses that match, or null when none does.</summary>
        public static os_Lib Query_osByCond(string strCond)
        {
            o_Lib[] objs = Mapper.Select<o_Lib>(strCond);
            return objs.Length == 0 ? null : new os_Lib { objs = objs };
        }

        public static bool Add(o_Lib o)
        {
            return Mapper.Insert(o) > 0;
        }

        public static bool Modify(o_Lib o)
        {
            return Mapper.Update(o);
        }
    }
}
