/*
 * Holds the customer record of table CD_Customer, with its stored fields and the alias properties
 * that print and input screens read. biz_Customer runs a caller's SQL and fills one o_Customer per
 * row through Mapper.Fill. It also adds and updates customers through Mapper. db_Customer returns
 * the matching rows as a DataSet, and Parameters.Customer.Customer fetches one customer through
 * the global 商贸 object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Parameters
{
    /// <summary>
    /// A customer (顾客), table CD_Customer. The plain Chinese fields are stored; the s_/d_/i_/t_
    /// names that FrmD_InputCustomer.ShowTexts.cs reads are the same values under other names.
    /// </summary>
    [Table("CD_Customer")]
    public class o_Customer
    {
        [Key]
        public int 顾客ID;
        public string 顾客名称 = "";
        public string 拼音码 = "";
        public string 顾客条码 = "";
        public string 证件号码 = "";
        public string 固定电话 = "";
        public string 顾客地址 = "";
        public string 顾客备注 = "";
        public string TreeNumber = "";
        public string 选定价格 = "";
        public string 传真 = "";
        public string Email = "";
        public string QQ = "";
        public string 联系电话2 = "";
        public string 联系人 = "";
        public int 顾客类型;
        public int 是否积分;
        public int 是否允许欠款;
        public int 默认顾客;
        public int 已停用;
        public int 默认业务员;
        public int 默认付款方式;
        public DateTime 生日;
        public DateTime 开户日期;
        public decimal 期初应收额;
        public decimal 欠款限额;
        public decimal 应收余额;
        public decimal 欠款金额;
        public decimal 预收款;
        public decimal 累计积分;
        public decimal 累计消费金额;

        public o_Customer()
        {
        }

        /// <summary>Loads the customer with that ID.</summary>
        public o_Customer(string id)
        {
            // The bool that Mapper.Load returns is not used here, so the constructed object comes
            // back whether or not that ID was found.
            Mapper.Load(this, id);
        }

        // The English names of the sales-order print (ToPrint.Orders.cs).
        public string CU_CustomerName { get { return 顾客名称; } set { 顾客名称 = value; } }
        public string CU_CustomerSimName { get { return 拼音码; } set { 拼音码 = value; } }
        public string CustomerCode { get { return 顾客条码; } set { 顾客条码 = value; } }
        public string ContactPerson { get { return 联系人; } set { 联系人 = value; } }
        public string CustomerAddress { get { return 顾客地址; } set { 顾客地址 = value; } }
        public string MObile { get { return 联系电话2; } set { 联系电话2 = value; } }

        /// <summary>
        /// The aliases from here on are read-only. The t_ ones are typed object, so their int or
        /// string values come back boxed.
        /// </summary>
        public int I_CustomerID { get { return 顾客ID; } }
        public string s_名称 { get { return 顾客名称; } }
        public string s_拼音码 { get { return 拼音码; } }
        public string I_NO { get { return 顾客条码; } }
        public string s_身份证号码 { get { return 证件号码; } }
        public object t_联系电话 { get { return 固定电话; } }
        public string s_地址 { get { return 顾客地址; } }
        public string s_备注 { get { return 顾客备注; } }
        public string s_价格类型 { get { return 选定价格; } }
        public string s_传真 { get { return 传真; } }
        public string s_Email { get { return Email; } }
        public string s_QQ { get { return QQ; } }
        public string s_联系电话2 { get { return 联系电话2; } }
        public string s_联系人 { get { return 联系人; } }
        public object t_顾客类型 { get { return 顾客类型; } }
        public object t_支持人明细 { get { return 默认业务员; } }
        /// <summary>
        /// Gives the int as text so it can be matched against a combo's entry ID:
        /// MyPayTypeCombox.Set_Text passes it to SetData, which compares ListItem.ToString(). For
        /// example, 默认付款方式 3 gives "3" and selects the method whose 资产分类ID is 3.
        /// </summary>
        public string s_默认付款方式 { get { return 默认付款方式.ToString(); } }
        public int i_是否积分 { get { return 是否积分; } }
        public int i_允许欠款 { get { return 是否允许欠款; } }
        public int i_默认 { get { return 默认顾客; } }
        public int i_停用 { get { return 已停用; } }
        public DateTime d_生日 { get { return 生日; } }
        public DateTime d_开户日期 { get { return 开户日期; } }
        public decimal d_期初余额 { get { return 期初应收额; } }
        public decimal d_欠款限额 { get { return 欠款限额; } }
        public decimal d_应收额 { get { return 应收余额; } }
        public decimal d_预收款 { get { return 预收款; } }
        public decimal d_累计积分 { get { return 累计积分; } }
        public decimal d_累计消费金额 { get { return 累计消费金额; } }
        public string Name { get { return 顾客名称; } }
        /// <summary>
        /// Yue is the receivable balance 应收余额, not 欠款金额.
        /// </summary>
        public decimal Yue { get { return 应收余额; } }
        public string Tel { get { return 固定电话; } }
        public string Address { get { return 顾客地址; } }
        public string Linkman { get { return 联系人; } }
    }

    public class os_Customer
    {
        public o_Customer[] objs;
    }

    public static class biz_Customer
    {
        /// <summary>The customers that a full SELECT on CD_Customer finds, or null when it finds none.</summary>
        public static object GetModel(string strSql)
        {
            // The caller's SQL runs as given, and only the first table of the result is read. The
            // query must therefore return the columns that Mapper.Fill maps onto o_Customer.
            System.Data.DataTable dt = Frame.Database.base_db.dbFunction.ExecuteDataSet(strSql).Tables[0];
            // No rows gives null rather than an empty os_Customer, so callers must test for null
            // before reading objs.
            if (dt.Rows.Count == 0) return null;
            o_Customer[] objs = new o_Customer[dt.Rows.Count];
            // Each row is filled into a new o_Customer, so objs keeps the row order of the query.
            for (int i = 0; i < objs.Length; i++) objs[i] = Mapper.Fill(new o_Customer(), dt.Rows[i]);
            return new os_Customer { objs = objs };
        }

        /// <summary>Adds the customer; its new 顾客ID is written into it and into ID.</summary>
        public static bool Add(o_Customer o, ref int ID)
        {
            ID = Mapper.Insert(o);
            // Only a positive ID from Mapper.Insert counts as success; zero or below returns
            // false.
            return ID > 0;
        }

        public static bool Update(o_Customer o, string strKey)
        {
            // strKey is passed to Mapper.Update unchanged.
            return Mapper.Update(o, strKey);
        }
    }

    public class db_Customer
    {
        /// <summary>The customers that match the condition ("" for all).</summary>
        public System.Data.DataSet SelectByCond(string strCond)
        {
            // Mapper.Rows gives a table, and the DataSet that contains it is what the caller
            // receives.
            return Mapper.Rows(typeof(o_Customer), strCond).DataSet;
        }
    }
}

namespace Parameters.Customer
{
    public static class Customer
    {
        /// <summary>The customer with that ID, or null.</summary>
        public static object GetValue(string id)
        {
            // The lookup goes by the type name "o_Customer" through the shared 商贸 object.
            return Frame.global_Set.o_商贸.Get_Object("o_Customer", id);
        }
    }
}
