/*
 * Shows a dialog for adding or editing one asset-category record, with a name, remark, sort
 * number, payment, receipt and delivery flags and a logo picked from an image list. The caller
 * sets the public fields before the form loads; the Load handler then calls ShowTexts, which reads
 * those fields to pick the caption, hide or disable controls and copy an existing record into the
 * inputs. On OK, an edit with no changes closes with Cancel; otherwise Save collects the inputs
 * and calls the add or modify method on Biz_FinanceManage. A failed save shows its message and
 * keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 资产分类编辑窗体
    /// </summary>
    public partial class FrmD_InputZiChan : Frame.FrmBaseDialog
    {
        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_InputZiChan()
        {
            // Start with empty mode strings so that ShowTexts and the comparisons in btn_Ok_Click
            // have a non-null value if the caller sets nothing.
            _strObjectName = "资产分类";
            _strZiChanType = "";
            _strOperatorType = "";
            // 必选项
            InitializeComponent();
        }

        #endregion

        #region 参数及对象解释,getter、setter

        /// <summary>
        /// Operation mode: "新增" adds and "编辑" edits; blank or whitespace disables the input panel
        /// in ShowTexts, but Save still treats an empty value as an add.
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// Category kind, "收入" or "支出"; for "收入" the logo list and its label are hidden and the
        /// list is emptied after load.
        /// </summary>
        public string _strZiChanType;

        /// <summary>
        /// Record being edited; it must be non-null in edit mode, because btn_Ok_Click and Save
        /// read it without a null check.
        /// </summary>
        public o_Finance_ZiChan _oFinance_ZiChan;

        private string _strObjectName;

        #endregion

        #region 与窗体相关的自定义函数

        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // Set the row height and a default selection before ShowTexts, which may replace the
            // selection with the stored logo.
            cb_图片编号.ItemHeight = 34;
            cb_图片编号.SelectedIndex = 0;

            ShowTexts();

            // This runs after ShowTexts, so an edited income record first has its logo selected
            // and then loses the whole list; Save then sees no selected item.
            if (_strZiChanType == "收入")
            {
                cb_图片编号.Items.Clear();
            }

            txt_名称.SelectAll();
            txt_名称.Focus();
        }

        #region 一些代码

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            cb_系统字段.Visible = false;

            // With no mode the form stays read-only; the caption is not set on this path.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName;

            if (_strOperatorType == "编辑")
            {
                // Edit mode with no record leaves a prompt in lb_Msg and disables input, so no
                // save can run.
                if (_oFinance_ZiChan == null)
                {
                    lb_Msg.Text = "请及时编辑" + _strObjectName + "信息！";
                    panel_Main.Enabled = false;
                    return;
                }

                if (_oFinance_ZiChan.是否收款方式 == 1)
                {
                    cb_收款方式.Checked = true;
                }
                if (_oFinance_ZiChan.是否付款方式 == 1)
                {
                    cb_付款方式.Checked = true;
                }

                //是否快递
                if (_oFinance_ZiChan.是否快递 == 1)
                {
                    cb_快递.Checked = true;
                }

                //系统字段
                if (_oFinance_ZiChan.是否系统类型 == 1) { cb_系统字段.Checked = true; }

                if (_strZiChanType == "支出")
                {
                    this.lb_Caption.Text = _strOperatorType + _strObjectName;
                }

                if (_strZiChanType == "收入")
                {
                    this.lb_Caption.Text = _strOperatorType + _strObjectName;
                    label1.Visible = false;
                    cb_图片编号.Visible = false;
                }
            }
            else if (_strOperatorType == "新增")
            {
                if (_strZiChanType == "支出")
                {
                    this.lb_Caption.Text = _strOperatorType + _strObjectName;
                    cb_付款方式.Checked = true;
                    cb_收款方式.Checked = true;
                }

                if (_strZiChanType == "收入")
                {
                    this.lb_Caption.Text = _strOperatorType + _strObjectName;
                    label1.Visible = false;
                    cb_图片编号.Visible = false;
                }
            }

            // Runs in both modes, so a record given in add mode also pre-fills the inputs.
            if (_oFinance_ZiChan != null)
            {
                txt_资产分类ID.Text = _oFinance_ZiChan.资产分类ID.ToString();
                txt_名称.Text = _oFinance_ZiChan.名称.ToString();
                txt_备注.Text = _oFinance_ZiChan.备注.ToString();

                //图片
                string strImageName = _oFinance_ZiChan.图片;
                // Stored logo names may carry the three-character "系统_" prefix that Save adds; it
                // is removed so the name can be matched against item text, for example "系统_工行"
                // becomes "工行".
                if (strImageName.StartsWith("系统_"))
                {
                    strImageName = strImageName.Remove(0, 3);
                }

                // When no item text matches, the first item stays selected.
                int iSelected = 0;
                for (int i = 0; i < cb_图片编号.Items.Count; i++)
                {
                    DevComponents.Editors.ComboItem oCombo = (DevComponents.Editors.ComboItem)cb_图片编号.Items[i];

                    if (oCombo.Text == strImageName)
                    {
                        iSelected = i;
                        break;
                    }
                }

                cb_图片编号.SelectedIndex = iSelected;

                txt_序号.Text = _oFinance_ZiChan.序号.ToString();
            }
        }

        #endregion

        #region 保存

        /// <summary>  
        /// 保存数据
        /// </summary>
        private void Save()
        {
            #region 获取数据

            //名称
            string strName = this.txt_名称.Text;

            //系统字段
            int is系统类型 = cb_系统字段.Checked ? 1 : 0;

            //付款方式
            int is付款方式 = cb_付款方式.Checked ? 1 : 0;

            int is收款方式 = cb_收款方式.Checked ? 1 : 0;

            int is快递 = cb_快递.Checked ? 1 : 0;

            string Remark = this.txt_备注.Text;

            //图片
            string picName = "";

            // No selection occurs after the list is cleared for income categories; the logo name
            // is then empty.
            if (cb_图片编号.SelectedItem == null)
            {
                picName = "";
            }
            else
            {
                picName = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;
            }

            string strSystemNames = "";
            // The "系统_" prefix is added only when the selected text is not found in
            // strSystemNames, the same rule btn_Ok_Click uses for its comparison.
            if (!strSystemNames.Contains(picName))
            {
                picName = "系统_" + picName;
            }

            //序号
            int iOrder = Frame.DataType.int_from_obj(txt_序号.Text);

            int iID = 0;

            if (_strOperatorType == "新增")
            {
                iID = 0;
            }
            else if (_strOperatorType == "编辑")
            {
                // In edit mode the ID comes from the record itself, not from the hidden txt_资产分类ID
                // box.
                iID = int.Parse(_oFinance_ZiChan.资产分类ID.ToString());
            }
            #endregion

            #region 数据写入处理

            #region 新增

            // The add call is the only one that receives is系统类型; the modify call below takes no
            // system-type flag.
            if (_strOperatorType == "" || _strOperatorType == "新增")
            {
                try
                {
                    #region 新增资产分类数据

                    Parameters.Biz_FinanceManage.Do_资产分类_新增(strName, is付款方式, is收款方式, is快递, Remark, picName, is系统类型, iOrder);

                    #endregion
                }
                catch (Exception ex)
                {
                    // Only the message is kept; btn_Ok_Click catches this and shows it in a
                    // message box.
                    throw new Exception(ex.Message);
                }

            }

            #endregion

            #region 修改

            if (_strOperatorType == "编辑")
            {
                try
                {
                    #region 修改资产分类数据

                    Parameters.Biz_FinanceManage.Do_资产分类_修改(iID, is付款方式, is收款方式, is快递, strName, Remark, picName, iOrder);

                    #endregion
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            #endregion

            #endregion
        }
        #endregion

        #endregion

        #region 控件类事件处理

        #region 确定

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An edit that changes no field closes with Cancel and skips Save, so the caller can
            // tell a real update from an unchanged one by the dialog result.
            if (_strOperatorType == "编辑")
            {
                if (_strZiChanType == "支出")
                {
                    // The logo name is rebuilt the same way Save builds it, so it can be compared
                    // with the stored value, prefix included.
                    string strImageName = "";
                    if (cb_图片编号.SelectedItem != null)
                    {
                        strImageName = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;
                    }

                    string strSystemNames = "";
                    if (!strSystemNames.Contains(strImageName))
                    {
                        strImageName = "系统_" + strImageName;
                    }

                    //未作修改
                    if (_oFinance_ZiChan.备注 == this.txt_备注.Text
                        && _oFinance_ZiChan.名称 == this.txt_名称.Text
                        && _oFinance_ZiChan.是否付款方式 == (cb_付款方式.Checked == true ? 1 : 0)
                        && _oFinance_ZiChan.是否收款方式 == (cb_收款方式.Checked == true ? 1 : 0)
                        && _oFinance_ZiChan.是否快递 == (cb_快递.Checked == true ? 1 : 0)
                        && _oFinance_ZiChan.序号 == Frame.DataType.int_from_obj(this.txt_序号.Text)
                        && _oFinance_ZiChan.图片 == strImageName
                        )
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                }
                else if (_strZiChanType == "收入")
                {
                    // Income categories hide the logo and never set it, so everything but the logo
                    // is compared here.
                    int is快递 = cb_快递.Checked ? 1 : 0;

                    //未作修改
                    if (_oFinance_ZiChan.备注 == this.txt_备注.Text
                      && _oFinance_ZiChan.名称 == this.txt_名称.Text
                      && _oFinance_ZiChan.是否付款方式 == (cb_付款方式.Checked == true ? 1 : 0)
                      && _oFinance_ZiChan.是否收款方式 == (cb_收款方式.Checked == true ? 1 : 0)
                      && _oFinance_ZiChan.是否快递 == is快递
                      && _oFinance_ZiChan.序号 == Frame.DataType.int_from_obj(this.txt_序号.Text)
                      )
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                }
            }

            // Add mode, and edits with changes, always reach Save; a thrown error keeps the dialog
            // open with no result set.
            try  
            {
                //保存
                Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same path as clicking OK.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        #region 关闭窗体

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion
    }
}
