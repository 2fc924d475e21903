using System;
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

        /// <summary>Adds a category; a failure of the database is thrown to the caller.</summary>
        public static void Do_资产分类_新增(string 名称, int 是否付款方式, int 是否收款方式, int 是否快递, string 备注, string 图片, int 是否系统类型, int 序号)
        {
            Mapper.Insert(new o_Finance_ZiChan { 名称 = 名称, 是否付款方式 = 是否付款方式, 是否收款方式 = 是否收款方式, 是否快递 = 是否快递,
                备注 = 备注, 图片 = 图片, 是否系统类型 = 是否系统类型, 序号 = 序号 });
        }

        /// <summary>Changes a category, keeping its 是否系统类型; throws when there is no such category.</summary>
        public static void Do_资产分类_修改(int 资产分类ID, int 是否付款方式, int 是否收款方式, int 是否快递, string 名称, string 备注, string 图片, int 序号)
        {
            o_Finance_ZiChan o = new o_Finance_ZiChan();
            if (!Mapper.Load(o, 资产分类ID.ToString()))
            {
                throw new Exception("资产分类不存在");
            }
            o.是否付款方式 = 是否付款方式;
            o.是否收款方式 = 是否收款方式;
            o.是否快递 = 是否快递;
            o.名称 = 名称;
            o.备注 = 备注;
            o.图片 = 图片;
            o.序号 = 序号;
            Mapper.Update(o);
        }
    }
}
