/*
 * Handles saving in the customer entry dialog. Save checks the form, queries CD_Customer for
 * duplicate name, phone and barcode, copies the control values into _oCustomer, and then adds or
 * updates through biz_Customer according to _strOperatorType. btn_Ok_Click closes the dialog with
 * OK only when Save returns true. Leaving the name box fills an empty pinyin code and trims the
 * name, and choosing a customer type looks up and shows that type's discount.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer:FrmBaseDialog
    {
        #region 保存

        /**/
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            string strSql;
            os_Customer oKH = null;
            // Holds the name of the field being assigned, so the catch block can report which
            // input failed to convert.
            string strField = "";
            bool ok;

            // The name is required: text that is blank after trimming stops the save and returns
            // focus to the box.
            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();

                return false;
            }

            // Single quotes are doubled so the typed name stays inside the SQL string literal.
            strSql = "SELECT * FROM CD_Customer WHERE 顾客名称='" + txt_顾客名称.Text.Trim().Replace("'", "''") + "' ";
            // In modify mode (ModifyView or "4") the record's own ID is excluded so it does not
            // match itself. An empty _str顾客ID is replaced by int.MinValue so the SQL stays
            // well-formed.
            if (_strOperatorType == MyOpType.ModifyView || _strOperatorType == "4")
                strSql += " AND 顾客ID<>" + (_str顾客ID == "" ? int.MinValue.ToString() : _str顾客ID);
            oKH = (os_Customer)biz_Customer.GetModel(strSql);
            // A duplicate name only warns: pressing OK lets the save go on.
            if (oKH != null && oKH.objs != null && oKH.objs.Length > 0)
            {
                if (
                    MessageBox.Show("顾客名称已经存在，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)
                    != DialogResult.OK)
                {
                    return false;
                }
            }

            // The phone check runs only when a phone is entered and, like the name check, it only
            // warns.
            if (txt_联系电话.Text.Trim() != "")
            {
                strSql = "SELECT * FROM CD_Customer WHERE 固定电话='" + txt_联系电话.Text.Trim().Replace("'", "''") + "' ";
                if (_strOperatorType == MyOpType.ModifyView || _strOperatorType == "4")
                    strSql += " AND 顾客ID<>" + (_str顾客ID == "" ? int.MinValue.ToString() : _str顾客ID);
                oKH = (os_Customer)biz_Customer.GetModel(strSql);
                if (oKH != null && oKH.objs != null && oKH.objs.Length > 0)
                {
                    if (
                        MessageBox.Show("输入的固定电话已经存在，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Exclamation) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            // A duplicate barcode is a hard stop, unlike a duplicate name or phone.
            if (txt_条码.Text.Trim() != "")
            {
                strSql = "SELECT * FROM CD_Customer WHERE 顾客条码='" + txt_条码.Text.Trim().Replace("'", "''") + "' ";
                if (_strOperatorType == MyOpType.ModifyView || _strOperatorType == "4")
                    strSql += " AND 顾客ID<>" + (_str顾客ID == "" ? int.MinValue.ToString() : _str顾客ID);
                oKH = (os_Customer)biz_Customer.GetModel(strSql);
                if (oKH != null && oKH.objs != null && oKH.objs.Length > 0)
                {
                    MessageBox.Show("顾客条码已经存在，请重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
            }

            // A default payment of 欠款 needs debt to be allowed. OK ticks the checkbox for the
            // user, and Cancel aborts and focuses the payment box.
            if (cb_默认付款方式.Text == "欠款" && !chk_是否允许欠款.Checked)
            {
                if (
                    MessageBox.Show("默认付款方式为欠款，是否允许该顾客欠款？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                    == DialogResult.Cancel)
                {
                    cb_默认付款方式.Focus();
                    return false;
                }
                chk_是否允许欠款.Checked = true;
            }

            // An existing object is reused, so fields set conditionally below (顾客类型, 默认顾客) keep
            // their earlier values when their condition is false.
            if (_oCustomer == null)
                _oCustomer = new o_Customer();

            try
            {
                _oCustomer.是否积分 = chk_是否积分.Checked ? 1 : 0;
                if (_strOperatorType == MyOpType.ModifyView || _strOperatorType == "4")
                {
                    strField = "顾客ID";
                    // int.Parse of int.MinValue's string gives int.MinValue when no ID is held.
                    _oCustomer.顾客ID = int.Parse(_str顾客ID == "" ? int.MinValue.ToString() : _str顾客ID);
                }

                strField = "顾客名称";
                _oCustomer.顾客名称 = txt_顾客名称.Text;
                // Here the generated pinyin code is uppercased, unlike in the Leave handler.
                if (txt_拼音码.Text == "")
                    txt_拼音码.Text = ComFunction.getPYCode(txt_顾客名称.Text).ToUpper();

                strField = "拼音码";
                _oCustomer.拼音码 = txt_拼音码.Text;
                strField = "顾客条码";
                _oCustomer.顾客条码 = txt_条码.Text;
                strField = "证件号码";
                _oCustomer.证件号码 = txt_证件号码.Text;
                strField = "顾客类型";
                if (cb_顾客类型.SelectedItem != null)
                    _oCustomer.顾客类型 = int.Parse(cb_顾客类型.SelectedItem.ToString());

                strField = "生日";
                // An empty date becomes DateTime.MinValue, formatted as yyyy-MM-dd and parsed
                // back. The 1900 check that follows fires only for entered text, so blank dates
                // are saved as MinValue while entered dates before 1900-01-01 are rejected through
                // the catch.
                _oCustomer.生日 = Convert.ToDateTime(dtp_生日.Text != "" ? dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.生日 < Convert.ToDateTime("1900-01-01") && dtp_生日.Text != "")
                    throw new Exception();

                strField = "开户日期";
                _oCustomer.开户日期 = Convert.ToDateTime(dtp_开户日期.Text != "" ? dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.开户日期 < Convert.ToDateTime("1900-01-01") && dtp_开户日期.Text != "")
                    throw new Exception();

                strField = "固定电话";
                _oCustomer.固定电话 = txt_联系电话.Text;
                strField = "顾客地址";
                _oCustomer.顾客地址 = txt_顾客地址.Text;
                strField = "期初应收额";
                // Convert.ToDecimal throws on empty or non-numeric text, which is reported as
                // "期初应收额输入有误！".
                _oCustomer.期初应收额 = Convert.ToDecimal(txt_期初应收额.Text);
                strField = "欠款限额";
                _oCustomer.欠款限额 = Convert.ToDecimal(txt_欠款限额.Text);
                strField = "是否允许欠款";
                _oCustomer.是否允许欠款 = chk_是否允许欠款.Checked ? 1 : 0;
                strField = "默认顾客";
                if (lb_默认顾客.Text != "")
                    _oCustomer.默认顾客 = 1;

                strField = "顾客备注";
                _oCustomer.顾客备注 = txt_顾客备注.Text;
                strField = "已停用";
                _oCustomer.已停用 = chk_已停用.Checked ? 1 : 0;
                strField = "顾客分类";
                _oCustomer.TreeNumber = _CustomerTreeNumber;
                strField = "选定价格";
                // Stores the selected index as text, which is "-1" when nothing is selected.
                _oCustomer.选定价格 = cb_选定价格.SelectedIndex.ToString();
                strField = "传真";
                _oCustomer.传真 = txt_传真.Text;
                strField = "Email";
                _oCustomer.Email = txt_Email.Text;
                strField = "QQ";
                _oCustomer.QQ = txt_QQ.Text;
                strField = "联系电话2";
                _oCustomer.联系电话2 = txt_联系电话2.Text;
                strField = "默认业务员";
                // Convert.ToInt32 turns a null SelectedValue into 0.
                _oCustomer.默认业务员 = Convert.ToInt32(cb_默认业务员.SelectedValue);
                strField = "默认付款方式";
                _oCustomer.默认付款方式 = Convert.ToInt32(cb_默认付款方式.SelectedValue);
                strField = "联系人";
                _oCustomer.联系人 = txt_联系人.Text.Trim();
            }
            catch
            {
                // Any exception in the try block lands here, and strField names the field that was
                // being assigned when it happened.
                MessageBox.Show(strField + "输入有误！");
                return false;
            }

            ok = false;
            // A new or copied customer starts with its receivable balance and debt equal to the
            // opening receivable, so an opening value of 500 sets both to 500. The database ID
            // returned by Add is written back into the object.
            if (_strOperatorType == MyOpType.AddView || _strOperatorType == MyOpType.Copy)
            {
                _oCustomer.应收余额 = _oCustomer.期初应收额;
                _oCustomer.欠款金额 = _oCustomer.期初应收额;
                int ID = 0;
                ok = biz_Customer.Add(_oCustomer, ref ID);

                if (!ok)
                {
                    MessageBox.Show(_strOperatorType + "失败！");
                    return false;
                }
                _oCustomer.顾客ID = ID;
            }

            // In modify mode the row is updated using 顾客ID as the key.
            if (_strOperatorType == MyOpType.ModifyView || _strOperatorType == "4")
            {
                ok = biz_Customer.Update(_oCustomer, "顾客ID");
                if (!ok)
                {
                    MessageBox.Show("保存失败！");
                    return false;
                }
            }

            // If the operation type matches neither branch, ok stays false and nothing is saved.
            return ok;
        }
        #endregion

        #region 保存按钮事件
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;

        }
        #endregion

        #region 名称离开事件
        /**/
        /// <summary>
        /// 名称离开赋值简码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Fills the pinyin code only when it is empty, without uppercasing, and then trims the
            // name.
            if (txt_拼音码.Text == "")
                txt_拼音码.Text = ComFunction.getPYCode(txt_顾客名称.Text);

            txt_顾客名称.Text = txt_顾客名称.Text.Trim(); ;
        }
        #endregion

        #region 顾客类型事件
        /**/
        /// <summary>
        /// 根据选择的顾客类型，返回该类型的对应折扣率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_顾客类型.SelectedItem == null)
            {
                return;
            }
            // Type IDs below 1 are treated as no real selection, and the discount text is left
            // unchanged.
            int i顾客类型ID = Convert.ToInt32(cb_顾客类型.SelectedValue);
            if (i顾客类型ID < 1)
                return;

            o_CustomerType oKHLB = (o_CustomerType)biz_CustomerType.GetModel(i顾客类型ID.ToString());

            if (oKHLB == null)
            {
                // An unknown type clears the discount box.
                txt_折扣.Text = "";
                return;
            }
            // The stored rate is divided by 100: a rate of 85 becomes 0.85, and the F format shows
            // it as "0.85 折".
            decimal zkl = oKHLB.折扣率 / 100;

            txt_折扣.Text = string.Format("{0:F}", zkl) + " 折";


        }
        #endregion
    }
}
