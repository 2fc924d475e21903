/*
 * Dialog for adding or modifying one small-document item of a given category. Before showing it,
 * the caller sets _strOperatorType ("Add" or "Modify") and _strSmallDocType, plus _oItem for
 * Modify. Load checks these values and fills the fields. OK copies the fields into _oItem, rejects
 * an existing item with the same category and name found through
 * biz_doc_small_items.Query_osByCond, and checks the required fields. It then calls Add or Modify
 * and closes with DialogResult.OK when that succeeds.
 */
using System;
using System.Windows.Forms;
using Parameters;


namespace Common
{
    public partial class FrmD_InputSmallDoc : Frame.FrmBaseDialog
    {
        public string _strOperatorType = "";
        public string _strSmallDocType = "";
        /// <summary>
        /// The item being edited in Modify mode; OK replaces it with a new object in Add mode, so
        /// after an OK result the caller reads the saved values from it.
        /// </summary>
        public o_doc_small_items _oItem;


        public FrmD_InputSmallDoc()
        {
            InitializeComponent();
        }

        #region  操作表格

        private void FrmD_InputSmallDoc_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            // An empty or blank operator type or category disables the edit panel and stops here,
            // leaving the message label as the only feedback.
            if (_strOperatorType.Trim() == "" || _strSmallDocType.Trim() == "")
            {
                lb_Msg.Text = "<提示:操作类型或类别为空>";
                panel_Edit.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + "<标题后缀>";
            txt_分类.Text = _strSmallDocType;

            // For this category the order field is relabelled as a code and the percent sign
            // beside it is shown.
            if (_strSmallDocType == "倾斜工序")
            {
                lb_序号.Text = "编码:";
                lb_百分号.Visible = true;
            }

            if (_strOperatorType == "Modify")
            {
                // Modify needs an item whose category matches the dialog's category; both are
                // trimmed before comparing.
                if (_oItem == null || _oItem.类别.Trim() != _strSmallDocType.Trim())
                {
                    lb_Msg.Text = "<提示:数据项无效>";
                    panel_Edit.Enabled = false;
                    return;
                }

                txt_Name.Text = _oItem.名称;
                txt_Order.Text = _oItem.序号.ToString();
                txt_Remark.Text = _oItem.备注;
            }
            txt_Name.SelectAll();
            txt_Name.Focus();
        }
        #endregion

        #region  控件事件处理
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_strOperatorType == "Add")
            {
                _oItem = new o_doc_small_items();
            }

            _oItem.类别 = txt_分类.Text;
            _oItem.名称 = txt_Name.Text;
            _oItem.序号 = Frame.DataType.strToInt(txt_Order.Text);
            _oItem.备注 = txt_Remark.Text;

            string[] arrCond = new string[5];
            arrCond[0] = "<类别条件>";
            arrCond[1] = ToSqlText(txt_分类.Text);
            arrCond[2] = @""" and 名称 = """;
            arrCond[3] = ToSqlText(txt_Name.Text.Trim());
            arrCond[4] = @""" ";
            string strSqlCond = string.Concat(arrCond);
            // When modifying, the record's own MainID is excluded so that an unchanged name does
            // not count as a duplicate of itself.
            if (_strOperatorType == "Modify")
            {
                strSqlCond = strSqlCond + "<排除自身条件>" + _oItem.MainID.ToString();
            }

            os_doc_small_items oFind = biz_doc_small_items.Query_osByCond(strSqlCond);
            if (oFind != null && oFind.objs != null && oFind.objs.Length > 0)
            {
                MessageBox.Show("【类别,名词】不能相同.", "<标题>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_Name.Focus();
                return;
            }

            if (txt_分类.Text == "<特殊类别>")
            {
                if (txt_Name.Text.Trim() == "" || txt_Order.Text.Trim() == "" || CheckInput() == false)
                {
                    MessageBox.Show("<提示:名称和序号不能为空>");
                    // If both fields are empty, focus ends on the order field because it is set
                    // last.
                    if (txt_Name.Text.Trim() == "")
                        txt_Name.Focus();
                    if (txt_Order.Text.Trim() == "")
                        txt_Order.Focus();
                    return;
                }
            }
            else
            {
                if (txt_Name.Text.Trim() == "" || CheckInput() == false)
                {
                    MessageBox.Show("【名称】不能为空!");
                    if (txt_Name.Text.Trim() == "")
                        txt_Name.Focus();
                    return;
                }
            }

            bool bResult = false;
            if (_strOperatorType == "Add")
            {
                bResult = biz_doc_small_items.Add(_oItem);
            }
            if (_strOperatorType == "Modify")
            {
                bResult = biz_doc_small_items.Modify(_oItem);
            }

            if (bResult == false)
            {
                MessageBox.Show(_strOperatorType + "<失败提示>");
                return;
            }

            // The OK button's DialogResult is None, so every earlier return keeps the dialog open;
            // only this line hands OK back to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Builds a category-and-name condition, excluding the current record when modifying, and
        /// returns true only when the query result is null.
        /// </summary>
        private bool CheckInput()
        {
            os_doc_small_items oFind = new os_doc_small_items();

            string strSqlCond;
            if (_strOperatorType == "Modify")
            {
                object[] obj = new object[7];
                obj[0] = "<排除自身条件>";
                obj[1] = _oItem.MainID;
                obj[2] = "<名称条件>";
                obj[3] = ToSqlText(txt_Name.Text);
                obj[4] = "<类别条件>";
                obj[5] = ToSqlText(_oItem.类别);
                obj[6] = @""" ";
                strSqlCond = string.Concat(obj);
            }
            else
            {
                string[] arrCond = new string[5];
                arrCond[0] = @"类别 = """;
                arrCond[1] = ToSqlText(_oItem.类别);
                arrCond[2] = @""" and 名称 = """;
                arrCond[3] = ToSqlText(txt_Name.Text);
                arrCond[4] = @""" ";
                strSqlCond = string.Concat(arrCond);
            }
            oFind = biz_doc_small_items.Query_osByCond(strSqlCond);

            if (oFind != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles each double quote so the value stays inside the double-quoted literal of the
        /// condition; for example a"b becomes a""b. Null is returned unchanged.
        /// </summary>
        private static string ToSqlText(string strValue)
        {
            if (strValue == null)
                return strValue;
            return strValue.Replace("\"", "\"\"");
        }


        /// <summary>
        /// Enter in the last field submits through the OK button's click handler, so it runs the
        /// same checks as clicking OK.
        /// </summary>
        private void txt_Remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion
    }
}
