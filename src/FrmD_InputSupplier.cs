/*
 * A dialog for adding, copying, editing or viewing one supplier record, driven by two values the
 * caller sets before the form loads: the operator type string and the _oSupplier object. On load
 * the pay-type combo is bound, ShowTexts fills the fields from _oSupplier according to the
 * operator type, and set_只读状态 then locks the controls for Detail. The OK button checks the name,
 * and Save builds a new o_Supplier from the fields and sends it to biz_Supplier.Modify for Update
 * or to biz_Supplier.Add otherwise. On success the form closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// The constructor blanks the operator type, so the caller must set it after construction
        /// and before Load; if it is left blank, ShowTexts shows the operator-type error and
        /// disables the main panel.
        /// </summary>
        public FrmD_InputSupplier()
        {
            ID_供应商 = "";
            _strOperatorType = "";
            InitializeComponent();
        }

        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            cb_默认付款方式.b_显示空项 = true;
            cb_默认付款方式.b_显示全部 = true;
            cb_默认付款方式.Enum_调用对象 = EnmuPayTypeObject.Supplier;
            // Binding happens before ShowTexts because ShowTexts ends with Set_Text to select the
            // stored pay type, which needs the items in place.
            cb_默认付款方式.Bind_PayType();

            // Fields are filled first and locked afterwards, so Detail mode shows the loaded
            // values in disabled controls.
            ShowTexts();
            set_只读状态();
        }

        private void set_只读状态()
        {
            if (_strOperatorType == i_StringResource.Detail)
            {
                btn_Close.Visible = true;
                btn_小资料.Enabled = false;
                lb_Caption.Text = i_StringResource.DetailTitle;
                panel_Bottom.Visible = false;

                // Only direct children of this tab panel are visited; controls nested inside other
                // containers keep their state.
                foreach (Control nControl in this.tabControlPanel_供应商资料.Controls)
                {
                    // The match is on the exact runtime type name, so a control whose type name
                    // matches none of the four strings stays editable.
                    switch (nControl.GetType().Name.ToString())
                    {
                        case i_StringResource.MyComboBox:
                            ((MyComboBox)nControl).Enabled = false;
                            ((MyComboBox)nControl).b_可编辑 = false;
                            break;
                        case i_StringResource.TextNumBox:
                            ((TextNumBox)nControl).ReadOnly = true;
                            ((TextNumBox)nControl).TabStop = false;
                            ((TextNumBox)nControl).BackColor = Color.White;
                            break;
                        case i_StringResource.DateTimeInput:
                            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)nControl).Enabled = false;
                            break;
                        case i_StringResource.CheckBox:
                            ((CheckBox)nControl).Enabled = false;
                            break;
                    }
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            btn_Ok.Focus();

            // A name made only of spaces counts as empty.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return;
            }

            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(_strOperatorType + i_StringResource.SaveFailed);
            }
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = i_StringResource.OperatorTypeError;
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + i_StringResource.DetailTitle;

            // Update and Detail need an existing supplier. The opening payable is locked there, so
            // Save writes back the value that was loaded.
            if (_strOperatorType == i_StringResource.Update || _strOperatorType == i_StringResource.Detail)
            {
                if (_oSupplier == null)
                {
                    lb_Msg.Text = i_StringResource.NoData;
                    panel_Main.Enabled = false;
                    return;
                }
                txt_期初应付额.ReadOnly = true;
                txt_期初应付额.TabStop = false;
                txt_期初应付额.BackColor = SystemColors.Control;
            }

            // Classes are bound in every mode, before the early return, so Add with no source
            // supplier still gets the class list.
            txt_供应商分类.Bind_Items(i_StringResource.SupplierClass);

            if (_oSupplier == null)
            {
                return;
            }

            // The ID is kept as a string; for Update, Save parses it back with int.Parse.
            ID_供应商 = _oSupplier.ID_供应商.ToString();

            // Copy blanks the pinyin code and keeps the other fields, and because Copy is not
            // Update, Save adds a new record.
            if (_strOperatorType == i_StringResource.Copy)
            {
                txt_拼音码.Text = "";
            }
            else
            {
                txt_拼音码.Text = _oSupplier.拼音码.ToString();
            }

            txt_名称.Text = _oSupplier.供应商名称.ToString();
            txt_地址.Text = _oSupplier.地址.ToString();
            txt_联系人.Text = _oSupplier.联系人.ToString();
            txt_联系电话.Text = _oSupplier.电话.ToString();
            txt_联系电话2.Text = _oSupplier.联系电话2.ToString();
            txt_传真.Text = _oSupplier.传真.ToString();

            // The balances are filled only for Update and Detail. For Add and Copy they keep their
            // designer values, and Save derives the payable from the opening payable instead.
            if (_strOperatorType == i_StringResource.Update || _strOperatorType == i_StringResource.Detail)
            {
                txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
            }
            if (_strOperatorType == i_StringResource.Update || _strOperatorType == i_StringResource.Detail)
            {
                txt_应付额.Text = _oSupplier.应付额.ToString();
            }
            if (_strOperatorType == i_StringResource.Update || _strOperatorType == i_StringResource.Detail)
            {
                txt_预付款.Text = _oSupplier.预付款.ToString();
            }

            txt_供应商备注.Text = _oSupplier.供应商备注.ToString();

            // A stored flag of 1 means checked; any other value leaves the box unchecked.
            chk_已停用.Checked = _oSupplier.b_已停用 == 1;
            chk_默认供应商.Checked = _oSupplier.b_默认供应商 == 1;
            txt_供应商分类.Text = _oSupplier.ClsID.ToString();

            txt_税号.Text = _oSupplier.税号;
            txt_帐号.Text = _oSupplier.帐号;

            cb_默认付款方式.Set_Text(_oSupplier.DefaultPayTypeID);
        }

        /// <summary>
        /// Writes the fields into a new o_Supplier and updates the supplier (Update) or adds it
        /// (any other type); on success _oSupplier is the saved record. An update keeps the payable
        /// and the prepayment as they were; a new or copied supplier's payable starts at its
        /// opening payable.
        /// </summary>
        private bool Save()
        {
            o_Supplier o = new o_Supplier();
            if (_strOperatorType == i_StringResource.Update)
            {
                o.ID_供应商 = int.Parse(ID_供应商);
                // An update carries the prepayment over from the loaded record, because the form
                // never writes it from its own field.
                o.预付款 = _oSupplier.预付款;
            }
            o.拼音码 = txt_拼音码.Text;
            o.供应商名称 = txt_名称.Text;
            o.地址 = txt_地址.Text;
            o.联系人 = txt_联系人.Text;
            o.电话 = txt_联系电话.Text;
            o.联系电话2 = txt_联系电话2.Text;
            o.传真 = txt_传真.Text;
            o.期初应付额 = DataType.strToDecimal(txt_期初应付额.Text);
            // Example: adding with an opening payable of 500 gives a payable of 500, while an
            // update keeps _oSupplier's payable whatever the opening field says.
            o.应付额 = _strOperatorType == i_StringResource.Update ? _oSupplier.应付额 : o.期初应付额;
            o.供应商备注 = txt_供应商备注.Text;
            o.b_已停用 = chk_已停用.Checked ? 1 : 0;
            o.b_默认供应商 = chk_默认供应商.Checked ? 1 : 0;
            o.ClsID = txt_供应商分类.Text;
            o.税号 = txt_税号.Text;
            o.帐号 = txt_帐号.Text;
            // The selected value is turned into a string and then an int by DataType.strToInt.
            o.DefaultPayTypeID = DataType.strToInt(Convert.ToString(cb_默认付款方式.getComboxSelectValue()));

            bool ok = _strOperatorType == i_StringResource.Update ? biz_Supplier.Modify(o) : biz_Supplier.Add(o);
            if (ok)
            {
                // On success _oSupplier becomes the object just sent, so the caller can read back
                // what was saved after DialogResult.OK.
                _oSupplier = o;
            }
            return ok;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            // This overwrites any typed code with the upper-cased code generated from the current
            // name.
            txt_拼音码.Text = ComFunction.getPYCode(txt_名称.Text).ToUpper();
        }
    }
}
