using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A finance account category (资产分类): cash, bank, a payment method…</summary>
    public class o_Finance_ZiChan
    {
        [Key]
        public int 资产分类ID;
        public string 名称 = "";
        public string 备注 = "";
        public string 图片 = "";
        public int 序号;
        public int 是否收款方式;
        public int 是否付款方式;
        public int 是否快递;
        public int 是否系统类型;
    }

    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs;
    }

    public static class Biz_FinanceManage
    {
        /// <summary>The categories that match, or null when none does.</summary>
        public static os_Finance_ZiChan Query_osByCond(string strCond)
        {
            o_Finance_ZiChan[] objs = Mapper.Select<o_Finance_ZiChan>(strCond);
            return objs.Length == 0 ? null : new os_Finance_ZiChan { objs = objs };
        }
    }
}
