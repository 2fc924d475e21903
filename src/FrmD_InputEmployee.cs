/*
 * Dialog for entering or editing one employee, either new (CommandTable.NEW) or changed
 * (CommandTable.MODIFY). The caller sets _strOperatorType, _oEmployee, _str_员工类型 and _shopID
 * before showing it. On Load, ShowTexts copies those values into the controls, or disables the
 * main panel when the operation cannot proceed. OK, or Enter in the remark box, runs Save, which
 * validates the input, rebuilds _oEmployee from the controls and adds or modifies the record.
 * Renaming an employee may also rename them on outgoing tickets in the same transaction, and the
 * dialog closes with DialogResult.OK only when Save returns true.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 员工信息录入界面
    /// </summary>
    public partial class FrmD_InputEmployee : FrmBaseDialog
    {
        /// <summary>
        /// Operation mode, compared with CommandTable.NEW and CommandTable.MODIFY; a blank or
        /// whitespace value makes ShowTexts disable editing.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Employee shown on entry; Save replaces it with a fresh object built from the controls,
        /// so after OK the caller reads the entered values here.
        /// </summary>
        public o_Employee _oEmployee;
        string _strObjectName = "员工";
        /// <summary>
        /// Only for a new employee, each of the substrings 采购权, 销售权 and 库存权 found here pre-checks
        /// the matching right box; e.g. "采购权,库存权" checks two boxes.
        /// </summary>
        public string _str_员工类型 = "";
        public int int_存在本机使用数组下标 = -1;
        /// <summary>
        /// Loaded employee's ID as text; stays empty when no employee was passed, and Save then
        /// falls back to int.MinValue.
        /// </summary>
        string str_员工ID = "";

        /// <summary>
        /// Read once when the form is constructed; without this right the shop selector and its
        /// label are hidden, so the shop comes only from _shopID or the loaded employee.
        /// </summary>
        private bool is跨店管理权 = biz_Right.os_NowOperatorRights.HaveRight(biz_Right.S617_员工管理, biz_Right.P657_跨店管理);//员工是否有跨店管理的权限
        public int _shopID;

        public FrmD_InputEmployee()
        {
            InitializeComponent();
        }

        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            // Preselects the caller's shop; ShowTexts overrides it with the employee's own shop
            // when one was passed.
            cb_门店.SelectedValue = _shopID;

            if (!is跨店管理权)
            {
                this.label3.Visible = this.cb_门店.Visible = false;
            }

            ShowTexts();

            // Focus starts in the remark box, whose Enter key submits the form.
            this.txt_备注.SelectAll();
            this.txt_备注.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {

            // Save shows its own message on failure, so the dialog simply stays open.
            if( Save() )
            { }
            else
            {
                return;
            }

            // The designer leaves btn_Ok's DialogResult as None, so only this line closes the form
            // with OK after a successful save.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";

            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息 .";

            // A modify without an employee to edit cannot proceed, so editing is disabled.
            if (_strOperatorType == CommandTable.MODIFY && _oEmployee == null)
            {
                lb_Msg.Text = "未找到员工信息";
                this.panel_Main.Enabled = false;
                return;
            }

            // Defaults for a new entry: first gender item and zero commission; overwritten below
            // when an employee was passed.
            cb_性别.SelectedIndex = 0;
            txt_折扣.Text = "0";

            if (_oEmployee != null)
            {
                this.str_员工ID = _oEmployee.员工ID.ToString();


                this.txt_姓名.Text = _oEmployee.姓名;//名称
                this.cb_性别.Text = _oEmployee.性别;
                this.txt_职务.Text = _oEmployee.职务;
                this.txt_身份证号.Text = _oEmployee.身份证号;
                this.txt_联系电话.Text = _oEmployee.联系电话;
                this.txt_住址.Text = _oEmployee.住址;
                // DateTime.MinValue marks an unset birth date and shows as an empty picker; Save
                // maps empty text back to MinValue.
                this.dtp_出生日期.Text = _oEmployee.出生日期 == DateTime.MinValue ? "" : _oEmployee.出生日期.ToString();
                this.txt_备注.Text = _oEmployee.备注;

                this.chk_采购管理权.Checked = _oEmployee.采购管理权 == 1 ? true : false;
                this.chk_销售管理权.Checked = _oEmployee.销售管理权 == 1 ? true : false;
                this.chk_库存管理权.Checked = _oEmployee.库存管理权 == 1 ? true : false;
                // "0.00#" keeps two or three decimals, e.g. 5 shows as "5.00" and 12.345 as
                // "12.345".
                this.txt_折扣.Text = _oEmployee.提成比例.ToString("0.00#");

                this.cb_门店.SelectedValue = _oEmployee.门店ID;

            }

            // Role presets apply only to new employees and only ever add checks.
            if (_strOperatorType == CommandTable.NEW)
            {
                if (_str_员工类型.Contains("采购权"))
                {
                    this.chk_采购管理权.Checked = true;
                }
                if (_str_员工类型.Contains("销售权"))
                {
                    this.chk_销售管理权.Checked = true;
                }
                if (_str_员工类型.Contains("库存权"))
                {
                    this.chk_库存管理权.Checked = true;
                }
            }
        }

        private bool Save()
        {
            if ((cb_门店.SelectedItem as string) == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择门店");
                return false;
            }

            if (txt_姓名.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("姓名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // Duplicate-name filter; doubling quotes keeps the name inside the SQL literal, e.g.
            // O'Neil becomes O''Neil.
            string str_Cond = " 姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "' ";
            // When modifying, the employee's own row is excluded by ID, so saving without a name
            // change is not reported as a duplicate.
            if (_strOperatorType == CommandTable.MODIFY)
            {
                str_Cond = str_Cond + " and 员工ID<>" + (str_员工ID != "" ? str_员工ID : int.MinValue.ToString());
            }

            os_Employee os_同名员工 = biz_Employee.Query_osByCond(str_Cond);
            if (os_同名员工 != null && os_同名员工.objs != null && os_同名员工.objs.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("姓名已存在，请更改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // Each step below sets str_Msg before converting a field, so the catch names the field
            // that failed.
            string str_Msg = "";

            // Fresh object: fields not assigned below keep their defaults, and under MODIFY the ID
            // comes from str_员工ID.
            _oEmployee = new o_Employee();

            try
            {
                if (_strOperatorType == CommandTable.MODIFY)
                {
                    str_Msg = "员工ID";
                    _oEmployee.员工ID = int.Parse(str_员工ID != "" ? str_员工ID : int.MinValue.ToString());
                }

                str_Msg = "姓  名";
                _oEmployee.姓名 = this.txt_姓名.Text;//名称
                str_Msg = "性  别";
                _oEmployee.性别 = this.cb_性别.Text;
                str_Msg = "职    务";
                _oEmployee.职务 = this.txt_职务.Text;
                str_Msg = "身份证号";
                _oEmployee.身份证号 = this.txt_身份证号.Text;
                str_Msg = "联系电话";
                _oEmployee.联系电话 = this.txt_联系电话.Text;
                str_Msg = "住    址";
                _oEmployee.住址 = this.txt_住址.Text;
                str_Msg = "出生日期";
                // Empty picker text becomes DateTime.MinValue through a string round trip; a date
                // before 1900-01-01 actually entered by the user throws, so the catch reports
                // 出生日期.
                _oEmployee.出生日期 = DateTime.Parse(this.dtp_出生日期.Text == "" ? DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss.fff") : this.dtp_出生日期.Text);
                if (_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01") && this.dtp_出生日期.Text != "")
                {
                    throw new Exception();
                }
                str_Msg = "备    注";
                _oEmployee.备注 = this.txt_备注.Text;
                str_Msg = "采购管理权";
                _oEmployee.采购管理权 = this.chk_采购管理权.Checked ? 1 : 0;
                str_Msg = "销售管理权";
                _oEmployee.销售管理权 = this.chk_销售管理权.Checked ? 1 : 0;
                str_Msg = "库存管理权";
                _oEmployee.库存管理权 = this.chk_库存管理权.Checked ? 1 : 0;
                str_Msg = "提成比例";
                _oEmployee.提成比例 = Frame.DataType.strToDecimal(this.txt_折扣.Text);
                str_Msg = "门    店";
                // With no shop selected, SelectedValue is null and ToString throws, so the catch
                // reports 门店.
                _oEmployee.门店ID = Frame.DataType.strToInt((cb_门店.SelectedValue.ToString()));
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(str_Msg + "输入有误");
                return false;
            }

            bool ok = false;

            // New employees are added directly, outside any transaction.
            if (_strOperatorType == CommandTable.NEW)
            {
                ok = biz_Employee.Add(_oEmployee);
            }

            if (_strOperatorType == CommandTable.MODIFY)
            {
                // Reloads the stored record to compare the old name with the new one.
                o_Employee o_原员工 = biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
                if (o_原员工 == null)
                {
                    System.Windows.Forms.MessageBox.Show("员工不存在");
                    return false;
                }

                string str_票名称处理方式 = "不处理";
                // Only when the name changes and an outgoing ticket still carries the old name
                // does a second dialog ask how to treat tickets; Cancel aborts the save.
                if (o_原员工.姓名 != _oEmployee.姓名)
                {
                    //防呆，票名称
                    o_Piao_Out o_票 = biz_Piao_Out.Query_oByCond(" 员工姓名='" + o_原员工.姓名.Replace("'", "''") + "' ");
                    if (o_票 != null)
                    {
                        FrmD_InputEmployee_名称重复 frm_名称重复 = new FrmD_InputEmployee_名称重复();
                        if (frm_名称重复.ShowDialog() == DialogResult.Cancel)
                        {
                            return false;
                        }
                        str_票名称处理方式 = frm_名称重复.str_票名称处理方式;
                    }
                }

                try
                {
                    // The ticket rename and the employee update share one transaction; an
                    // exception, including Modify returning false, rolls both back.
                    base_db.dbFunction.BeginTransaction();

                    if (str_票名称处理方式 != "不处理")
                    {
                        string sql = "update Piao_Out set 员工姓名='" + _oEmployee.姓名.Replace("'", "''")
                            + "' where 员工姓名='" + o_原员工.姓名.Replace("'", "''") + "' ";
                        if (str_票名称处理方式 == "仅处理本月")
                        {
                            // "仅处理本月" limits the rename to tickets whose business date is in this
                            // month or later, compared as a yyyy-MM-dd string.
                            sql = sql + " and 营业日期>='" + DateTime.Now.ToString("yyyy-MM-01") + "' ";
                        }
                        base_db.dbFunction.ExecuteSQL(sql);
                    }

                    ok = biz_Employee.Modify(_oEmployee);
                    if (!ok)
                    {
                        throw new Exception("修改员工失败");
                    }

                    base_db.dbFunction.Commit();
                    ok = true;
                }
                catch (Exception error)
                {
                    base_db.dbFunction.RollBack(error);
                    ok = false;
                }
            }

            // Both add and modify failures end in the same message built from the operation name.
            if (ok)
            {
                return ok;
            }

            System.Windows.Forms.MessageBox.Show(_strOperatorType + "失败！");
            return false;
        }

        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box submits the form like clicking OK.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Keeps the commission between 0 and 100 on every edit, e.g. "150" becomes "100" and "-5"
        /// becomes "0"; assigning Text fires this handler again with the corrected value.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal d提成比例;
            d提成比例 = Frame.DataType.decimal_from_obj(txt_折扣.Text);

            if (d提成比例 > 100)
            {
                txt_折扣.Text = "100";
            }
            if (d提成比例 < 0)
            {
                txt_折扣.Text = "0";
            }
            if (txt_折扣.Text.Contains("-"))
            {
                d提成比例 = -d提成比例;
                txt_折扣.Text = d提成比例.ToString("0.00#");
            }

        }
    }
}
