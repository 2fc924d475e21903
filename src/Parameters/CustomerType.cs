using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A customer type (顾客类型) with its discount, stored as a fraction (0.85).</summary>
    public class o_CustomerType
    {
        [Key]
        public int 顾客类型ID;
        public string 类型名称 = "";
        public decimal 折扣;
        public string 备注 = "";

        /// <summary>The discount in percent (85 for 0.85), as FrmD_InputCustomer reads it.</summary>
        public decimal 折扣率 { get { return 折扣 * 100; } }
        public decimal d_折扣为零优惠 { get { return 折扣率; } }
    }

    public class os_CustomerType
    {
        public o_CustomerType[] objs;
    }

    public static class biz_CustomerType
    {
        /// <summary>The customer types that match, or null when none does.</summary>
        public static os_CustomerType Query_osByCond(string strCond)
        {
            o_CustomerType[] objs = Mapper.Select<o_CustomerType>(strCond);
            return objs.Length == 0 ? null : new os_CustomerType { objs = objs };
        }

        /// <summary>The customer type with that ID, or null.</summary>
        public static object GetModel(string strID)
        {
            o_CustomerType o = new o_CustomerType();
            return Mapper.Load(o, strID) ? o : null;
        }

        public static bool Add(o_CustomerType o)
        {
            return Mapper.Insert(o) > 0;
        }

        public static bool Modify(o_CustomerType o)
        {
            return Mapper.Update(o);
        }
    }
}
