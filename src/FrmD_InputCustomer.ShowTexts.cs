/*
 * Fills the customer dialog's controls from the loaded customer according to the current operation
 * type. Add mode clears the message and skips the field copy; other modes copy contact data,
 * balances, flags and the type-based discount into the controls. Query mode, and deleting the
 * default customer, disable the main panel and return early. Otherwise copy and add modes adjust
 * the caption or open date, and the customer ID is recorded last.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents;
using Frame;
using Parameters;
using DevComponents.Editors.DateTimeAdv;
namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowTexts()
        {
            // Runs before any mode check, so the default salesperson list is filled in every mode,
            // including add.
            cb_默认业务员.SetData(_oCustomer.t_支持人明细);


            int iDefaultCustomerID = 0;
            if (_strOperatorType == MyOpType.AddView)
            {
                lb_Msg.Text = "";
                iDefaultCustomerID = 0;
            }
            else
            {
                txt_期初应收额.Text = _oCustomer.d_期初余额.ToString();
                txt_欠款限额.Text = _oCustomer.d_欠款限额.ToString();
                if (_strOperatorType != MyOpType.AddView)
                {
                    if (_oCustomer != null)
                    {
                        txt_联系人.Text = _oCustomer.s_联系人;
                        txt_证件号码.Text = _oCustomer.s_身份证号码.ToString();
                        txt_积分.Text = _oCustomer.d_累计积分.ToString();
                        txt_条码.Text = _oCustomer.I_NO.ToString();
                        txt_传真.Text = _oCustomer.s_传真;
                        txt_顾客名称.Text = _oCustomer.s_名称.ToString();
                        txt_分类.Text = _CustomerTreeText;
                        txt_拼音码.Text = _oCustomer.s_拼音码.ToString();
                        txt_Email.Text = _oCustomer.s_Email;
                        cb_选定价格.Text = _oCustomer.s_价格类型;
                        txt_QQ.Text = _oCustomer.s_QQ;
                        txt_联系电话2.Text = _oCustomer.s_联系电话2;
                        txt_顾客地址.Text = _oCustomer.s_地址.ToString();
                        // The flags are stored as integers; only the value 1 ticks a box, and any
                        // other value leaves it unticked.
                        chk_是否允许欠款.Checked = _oCustomer.i_允许欠款 == 1 ? true : false;
                        chk_已停用.Checked = _oCustomer.i_停用 == 1 ? true : false;
                        chk_是否积分.Checked = _oCustomer.i_是否积分 == 1 ? true : false;
                        txt_顾客备注.Text = _oCustomer.s_备注.ToString();
                        cb_顾客类型.SetData(_oCustomer.t_顾客类型);
                        // The type is read back from the combo after SetData, so the discount
                        // comes from the selected type object; a value that is not an
                        // o_CustomerType gives null.
                        o_CustomerType oCustomerType = (cb_顾客类型.Value as o_CustomerType);
                        txt_联系电话.Text = _oCustomer.t_联系电话.ToString();                        
                        decimal cardZk = oCustomerType == null ? 0 : oCustomerType.d_折扣为零优惠;
                        // The stored discount is divided by 100 and shown with two decimals, e.g.
                        // 95 becomes "0.95"; with no type the box stays empty.
                        txt_折扣.Text = oCustomerType != null ? (cardZk / 100).ToString("F2") : "";                                               
                        // DateTime.MinValue marks an unset birthday and is shown blank rather than
                        // as a date.
                        dtp_生日.Text = _oCustomer.d_生日 == DateTime.MinValue ? "" : _oCustomer.d_生日.ToString();
                        dtp_开户日期.Text = _oCustomer.d_开户日期.ToString();
                        if (_strOperatorType == MyOpType.ModifyView)
                        {
                            txt_期初应收额.Enabled = true;
                        }

                        txt_期初应收额.IsReadOnly = false;
                        lb_Msg.Text = StringType.General; 
                        txt_应收额.Text = _oCustomer.d_应收额.ToString();
                        txt_预收款.Text = _oCustomer.d_预收款.ToString();
                        txt_累计消费金额.Text = _oCustomer.d_累计消费金额.ToString();
                        txt_累计积分.Text = _oCustomer.d_累计积分.ToString();                  
                        cb_默认付款方式.SetData(_oCustomer.s_默认付款方式);
                    }
                }

                // Returning here skips the caption, open-date and customer-ID steps below.
                if (_strOperatorType == MyOpType.Query)
                {
                    this.panel_Main.Enabled = false;
                    return;
                }
                else if (_oCustomer.i_默认 == 1)
                {
                    // The default customer keeps this warning in every non-query mode; only
                    // deletion is blocked outright.
                    lb_默认顾客.Text = "默认顾客，不能修改类型和积分";
                    if (_strOperatorType == MyOpType.Delete)
                    {
                        lb_Msg.Text = StringType.deleteDefaultCustomer;
                        this.panel_Main.Enabled = false;
                        return;
                    }
                }
                else
                {
                    lb_默认顾客.Text = "";
                }
            }
            if (_strOperatorType == MyOpType.Copy)
                this.lb_Caption.Text = MyOpType.GetText(_strOperatorType, _strObjectName, false);
            if (_strOperatorType == MyOpType.AddView || _strOperatorType == MyOpType.Copy)
            {
                // In copy mode this replaces the open date copied from the source customer with
                // the current time.
                this.dtp_开户日期.Text = DateTime.Now.ToString(StringType.LongTimeFormat);
            }
                     
            // Reached only when no early return was taken above.
            _str顾客ID = _oCustomer.I_CustomerID.ToString();
        }
    }
}
