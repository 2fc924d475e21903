using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>
    /// A supplier (供应商). Callers name some values twice (ID_供应商 and 供应商ID, 名称 and
    /// 供应商名称, 电话 and 联系电话, ClsID and 供应商分类, and the English names of the print):
    /// the second name of each is a property over the stored field.
    /// </summary>
    public class o_Supplier
    {
        [Key]
        public int 供应商ID;
        public string 供应商名称 = "";
        public string 拼音码 = "";
        public string 地址 = "";
        public string 联系人 = "";
        public string 联系电话 = "";
        public string 联系电话2 = "";
        public string 传真 = "";
        public string 供应商备注 = "";
        public string 供应商分类 = "";
        public string 税号 = "";
        public string 帐号 = "";
        public decimal 期初应付额;
        public decimal 应付额;
        public decimal 预付款;
        public int b_已停用;
        public int b_默认供应商;
        public int DefaultPayTypeID;
        public string 开户行 = "";
        public string 行地址 = "";
        public string 银行账号 = "";
        public string 银行户名 = "";
        public string 行联行号 = "";
        public decimal 账户余额;

        public o_Supplier()
        {
        }

        /// <summary>Loads the supplier with that ID.</summary>
        public o_Supplier(string id)
        {
            Mapper.Load(this, id);
        }

        public int ID_供应商 { get { return 供应商ID; } set { 供应商ID = value; } }
        public string 名称 { get { return 供应商名称; } set { 供应商名称 = value; } }
        public string 电话 { get { return 联系电话; } set { 联系电话 = value; } }
        public string ClsID { get { return 供应商分类; } set { 供应商分类 = value; } }
        public string SupplierName { get { return 供应商名称; } set { 供应商名称 = value; } }
        public string SupplierCode { get { return 拼音码; } set { 拼音码 = value; } }
        public string SupplierContact { get { return 联系人; } set { 联系人 = value; } }
        public string SupplierTel { get { return 联系电话; } set { 联系电话 = value; } }
        public string SupplierAdress { get { return 地址; } set { 地址 = value; } }
        public string Name { get { return 供应商名称; } }
        public decimal Yue { get { return 账户余额; } }
    }

    public class os_Supplier
    {
        public o_Supplier[] objs;
    }

    public static class biz_Supplier
    {
        /// <summary>The suppliers that match, or null when none does.</summary>
        public static os_Supplier Query_osByCond(string strCond, params object[] values)
        {
            o_Supplier[] objs = Mapper.Select<o_Supplier>(strCond, values);
            return objs.Length == 0 ? null : new os_Supplier { objs = objs };
        }

        public static bool Add(o_Supplier o)
        {
            return Mapper.Insert(o) > 0;
        }

        public static bool Modify(o_Supplier o)
        {
            return Mapper.Update(o);
        }
    }

    public class db_Supplier
    {
        /// <summary>The suppliers that match the condition ("" for all).</summary>
        public System.Data.DataSet SelectByCond(string strCond)
        {
            return Mapper.Rows(typeof(o_Supplier), strCond).DataSet;
        }
    }
}

namespace Parameters.Supplier
{
    public static class Supplier
    {
        /// <summary>The supplier with that ID, or null.</summary>
        public static object GetValue(string id)
        {
            return Frame.global_Set.o_商贸.Get_Object("o_Supplier", id);
        }
    }
}
