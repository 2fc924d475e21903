/*
 * Shows a dialog for entering, copying or viewing one customer's details. The constructor reads
 * the customer-type edit permission once and calls setControl. setControl shows either the
 * price-selection combo or the customer-type combo and discount field, depending on the server's
 * 类别管理方式 setting. On Load the dialog fills its combos, decides whether the points checkbox appears
 * and shows the texts. It then locks the inputs for any operator type other than add, modify or
 * copy, so callers must set _strOperatorType and _oCustomer before showing the form. Button
 * handlers pick a category into _CustomerTreeNumber/_CustomerTreeText, add and select a new
 * customer type, or build the pinyin code from the name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using passShare;


namespace Common
{
    /// <summary>
    /// 获取与修改顾客明细信息
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 打开方式(MyOpType: AddView新增, ModifyView修改, Copy复制, Query/Delete只读)
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// 双击表格行时编辑顾客
        /// </summary>
        public o_Customer _oCustomer;
        /// <summary>
        /// 双击表格行时编辑顾客所对应的节点编码
        /// </summary>
        public string _CustomerTreeNumber;
        /// <summary>
        /// 双击表格行时编辑顾客所对应的节点解释
        /// </summary>
        public string _CustomerTreeText;
        /// <summary>
        /// 对象解释名称
        /// </summary>
        private string _strObjectName;
        /// <summary>
        /// 顾客编码
        /// </summary>
        private string _str顾客ID;
        /// <summary>
        /// 是否拥有顾客类型编辑权
        /// </summary>
        private bool _IsHave_顾客类型编辑权;
        /// <summary>
        /// 类别管理方式(服务器设置): 客户分类 shows the price levels, anything else the customer types
        /// </summary>
        private string _str类别管理方式 = global_Set.ServerSetting("类别管理方式", "");

        private System.ComponentModel.IContainer components;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private System.Windows.Forms.Label lb_顾客名称;
        private TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        /// <summary>
        /// Only one of cb_顾客类型 and cb_选定价格 is visible at a time; setControl decides which one.
        /// </summary>
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private MyPayTypeCombox cb_默认付款方式;
        private System.Windows.Forms.Label lb_售价自定义说明;

        /// <summary>
        /// 获取与修改顾客明细信息
        /// </summary>
        public FrmD_InputCustomer()
        {
            // An empty operator type counts as read-only in set_只读状态, so the dialog stays locked
            // unless the caller assigns an editing type before Load runs.
            _strOperatorType = "";
            // The permission is sampled here only, so btn_顾客类型_Click checks this cached value
            // rather than the current one.
            _IsHave_顾客类型编辑权 = P_User.IsHave(Enum_权限.顾客类型编辑权);

            _CustomerTreeNumber = "";
            _CustomerTreeText = "";

            // InitializeComponent must run before setControl and the label/button calls below,
            // because they touch controls it creates.
            InitializeComponent();
            setControl();
            lb_默认顾客.Text = "";
            P_GF.ShowPict32(btn_生成拼音码, "拼");
            _strObjectName = P_LanguageKeys.Get(LanguageKeys.KEY.Customer);
            _str顾客ID = "";
        }

        public void setControl()
        {
            // The server value is compared with the localized text of the 客户分类 key. Any other
            // value, including the default empty string, takes the customer-type branch.
            if (_str类别管理方式 == P_LanguageKeys.Get(LanguageKeys.KEY.客户分类))
            {
                this.lb_顾客类型.Text = P_LanguageKeys.Get(LanguageKeys.KEY.客户分类);
                this.btn_顾客类型.Visible = false;
                this.lb_折扣.Visible = false;
                this.txt_折扣.Visible = false;
                this.cb_选定价格.Visible = true;
                this.cb_顾客类型.Visible = false;
                // The explanatory label's Visible is not set in this branch, so it keeps its
                // designer setting; only the else branch hides it.
                lb_售价自定义说明.Text = P_FieldValue.gH(true);
            }
            else
            {
                this.lb_顾客类型.Text = P_LanguageKeys.Get(LanguageKeys.KEY.客户类型) + "(&C):";
                this.btn_顾客类型.Visible = true;
                this.lb_折扣.Visible = true;
                this.txt_折扣.Visible = true;
                this.cb_选定价格.Visible = false;
                this.cb_顾客类型.Visible = true;
                lb_售价自定义说明.Visible = false;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            cb_默认付款方式.LoadData();
            // Selecting index 0 requires the price combo to already hold at least one item.
            this.cb_选定价格.SelectedIndex = 0;

            // The points checkbox is made visible when points are enabled and either no customer
            // is being edited (_oCustomer null) or the customer has 是否积分 == 0. For example, a
            // customer with 是否积分 = 1 leaves the checkbox at its designer visibility.
            if (P_SysSet.Is启用积分)
            {
                if (_oCustomer == null)
                {
                    chk_是否积分.Visible = true;
                }
                else if (_oCustomer.是否积分 == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }
            // The category box shows whatever text the caller put in _CustomerTreeText, which is
            // empty by default.
            txt_分类.Text = _CustomerTreeText;
            // Index 0 assumes LoadData above has filled the pay-type list.
            this.cb_默认付款方式.SelectedIndex = 0;

            ShowTexts();

            // Locking comes last so the values are filled in before the controls are disabled or
            // made read-only.
            set_只读状态();
        }

        /// <summary>
        /// 设置只读状态
        /// </summary>
        private void set_只读状态()
        {
            // Any operator type other than AddView, ModifyView and Copy, including the empty
            // default set in the constructor, turns the dialog into a read-only detail view. The
            // bottom panel is hidden and Close is shown.
            if (_strOperatorType != MyOpType.AddView && _strOperatorType != MyOpType.ModifyView && _strOperatorType != MyOpType.Copy)
            {
                this.btn_Close.Visible = true;
                this.lb_Caption.Text = _strObjectName + P_FieldValue.D("明细");
                this.panel_Bottom.Visible = false;

                #region 控件置灰

                // Only direct children of the customer tab panel are visited. Controls inside
                // nested containers or elsewhere on the form are not changed by this loop.
                IEnumerator controls = this.tabControlPanel_顾客资料.Controls.GetEnumerator();
                try
                {
                    while (controls.MoveNext())
                    {
                        object o = controls.Current;
                        // Matching is on the exact runtime type name, so subclasses and other
                        // control types, such as LableLine and ButtonX, fall through unchanged.
                        string strType = o.GetType().ToString();
                        if (strType == "Common.MyComboBox")
                        {
                            ((MyComboBox)o).Enabled = false;
                            ((MyComboBox)o).FocusHighlightEnabled = false;
                        }
                        else if (strType == "Frame.TextNumBox")
                        {
                            ((TextNumBox)o).ReadOnly = true;
                            ((TextNumBox)o).FocusHighlightEnabled = false;
                            ((TextNumBox)o).BackColor = SystemColors.Control;
                        }
                        else if (strType == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                        {
                            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).Enabled = false;
                        }
                        else if (strType == "System.Windows.Forms.CheckBox")
                        {
                            ((System.Windows.Forms.CheckBox)o).Enabled = false;
                        }
                    }
                }
                finally
                {
                    // Disposing the enumerator when it supports IDisposable does by hand what a
                    // foreach loop would do.
                    IDisposable disposable = controls as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }

                // btn_顾客类型 is a ButtonX, which the type checks above skip, so it is disabled
                // separately.
                btn_顾客类型.Enabled = false;

                #endregion END 控件置灰
            }
        }

        /// <summary>
        /// 选择顾客分类
        /// </summary>
        private void btn_分类_Click(object sender, EventArgs e)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            // The menu is rebuilt on each click from every customer-tree row, ordered by 分类编号, so
            // newly added categories appear without reopening the dialog.
            foreach (o_CustomerTree o in Mapper.Select<o_CustomerTree>("1=1 order by 分类编号"))
            {
                // Each delegate needs its own copy of the loop variable to capture. Otherwise,
                // under older foreach capture rules, every item could end up assigning the last
                // node.
                o_CustomerTree node = o;
                menu.Items.Add(node.分类编号 + " " + node.名称, null, delegate
                {
                    _CustomerTreeNumber = node.分类编号;
                    _CustomerTreeText = node.名称;
                    txt_分类.Text = node.名称;
                });
            }
            // Opening at (0, Height) relative to the button places the menu directly under it.
            menu.Show(btn_分类, 0, btn_分类.Height);
        }

        /// <summary>
        /// 新增顾客类型并选中它
        /// </summary>
        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            // Without the permission cached at construction, the click stops here and no type
            // dialog opens.
            if (!_IsHave_顾客类型编辑权)
            {
                MessageBox.Show("没有操作权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FrmD_InputCustomerType frm = new FrmD_InputCustomerType();
            frm._strOperatorType = clsConst.OPERATOR_ADD;
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            // After the type dialog returns OK, the combo's content type is set before SetData
            // selects the newly created type by its 顾客类型ID.
            cb_顾客类型.ContentType = EnumContentType.CustomerType;
            cb_顾客类型.SetData(frm._oCustomerType.顾客类型ID);
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            // The generated code is upper-cased, so for example a name whose getPYCode result is
            // "zs" is stored as "ZS".
            txt_拼音码.Text = ComFunction.getPYCode(txt_顾客名称.Text).ToUpper();
        }

        /// <summary>
        /// A new customer's receivable starts at the opening receivable (as Save stores it).
        /// </summary>
        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            // Only in add or copy mode does the receivable mirror the opening receivable, for
            // example typing 100 also sets 应收额 to "100". In modify mode an existing customer's
            // current receivable is left untouched.
            if (_strOperatorType == MyOpType.AddView || _strOperatorType == MyOpType.Copy)
                txt_应收额.Text = txt_期初应收额.Text;
        }

        /// <summary>
        /// 已停用 and 是否积分 are read when saving; nothing else follows their change.
        /// </summary>
        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void FrmD_InputCustomer_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because the form is only visible at this
            // point, and focusing a control on a hidden form has no effect.
            txt_顾客名称.Focus();
        }


    }
}
