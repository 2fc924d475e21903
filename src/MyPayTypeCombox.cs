using System.Linq;
using Parameters;

namespace Common
{
    /// <summary>Whose payment methods a MyPayTypeCombox lists: a customer's or a supplier's.</summary>
    public enum EnmuPayTypeObject
    {
        Customer,
        Supplier
    }

    /// <summary>
    /// Lists the payment methods (资产分类 with 是否收款方式 for a customer, 是否付款方式 for a
    /// supplier); SelectedValue is the 资产分类ID. The system methods 欠款, 预收款/预付款 and 积分折现
    /// are listed only while their is使用 switch is on.
    /// </summary>
    public class MyPayTypeCombox : MyComboBox
    {
        public bool is使用欠款 { get; set; } = true;
        public bool is使用积分折现 { get; set; } = true;
        public bool is使用预收付款 { get; set; } = true;
        public bool b_显示全部 { get; set; }

        /// <summary>Only a listed method can be picked; typed text is not taken.</summary>
        public MyPayTypeCombox()
        {
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        /// <summary>Whose methods are listed; also named TypeObject and Enum_调用对象.</summary>
        public EnmuPayTypeObject 供应商顾客 { get; set; }
        public EnmuPayTypeObject TypeObject { get { return 供应商顾客; } set { 供应商顾客 = value; } }
        public EnmuPayTypeObject Enum_调用对象 { get { return 供应商顾客; } set { 供应商顾客 = value; } }

        /// <summary>An empty entry first; also named b_显示空项.</summary>
        public bool ContainsEmpty { get { return Add_Space; } set { Add_Space = value; } }
        public bool b_显示空项 { get { return Add_Space; } set { Add_Space = value; } }

        /// <summary>Loads the list; LoadData and Bind_PayType are the same.</summary>
        public void bind_系统付款方式()
        {
            string cond = b_显示全部 ? "1=1" : 供应商顾客 == EnmuPayTypeObject.Customer ? "是否收款方式=1" : "是否付款方式=1";
            os_Finance_ZiChan found = Biz_FinanceManage.Query_osByCond(cond + " order by 序号, 资产分类ID");
            string prepaid = 供应商顾客 == EnmuPayTypeObject.Customer ? "预收款" : "预付款";
            SetList(found == null ? null : found.objs
                .Where(o => o.是否系统类型 != 1 || (o.名称 == "欠款" ? is使用欠款 : o.名称 == "积分折现" ? is使用积分折现 : o.名称 != prepaid || is使用预收付款))
                .Select(o => new ListItem { Text = o.名称, ID = o.资产分类ID, Record = o }));
        }

        public void LoadData() { bind_系统付款方式(); }

        public void Bind_PayType() { bind_系统付款方式(); }

        /// <summary>Selects the method whose ID is the value (as SetData).</summary>
        public void Set_Text(object value) { SetData(value); }

        /// <summary>The selected method's ID.</summary>
        public object getComboxSelectValue()
        {
            return SelectedValue;
        }
    }
}
