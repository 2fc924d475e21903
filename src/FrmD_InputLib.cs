/*
 * Dialog for adding or modifying one warehouse record. Before showing it, the caller sets
 * _strOperatorType to "新增" or "修改", and for a modify also sets _oLib and _shopID. On Load the
 * controls get defaults, and ShowTexts then copies the record into them. OK, or Enter in the name
 * box, runs Save. Save validates the input, rejects duplicate names, builds a fresh o_Lib from the
 * controls and calls biz_Lib.Add or Modify. On success it closes with DialogResult.OK, and the
 * caller can read the saved values from _oLib.
 */
using System;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputLib : FrmBaseDialog
    {
        public string _strOperatorType;
        public o_Lib _oLib;
        string _strObjectName = "仓库资料";

        /// <summary>
        /// Record id as text; stays empty until ShowTexts copies it from _oLib.
        /// </summary>
        string str_仓库ID;//id

        bool is跨店管理权 = false;//是否有跨门店操作权
        public int _shopID = 0;//默认为指定的门店，后可修改（）

        public FrmD_InputLib()
        {
            InitializeComponent();
            _strOperatorType = "";
            str_仓库ID = "";
            // Read once here; Load uses it to decide whether the shop selector is shown.
            is跨店管理权 = biz_Right.os_NowOperatorRights.HaveRight("操作系统", "跨门店操作数据");
        }

        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            if (_oLib != null)
            {
                // _strObjectName is the same "仓库资料" tag that Save uses. A matching biz_NowLib row
                // marks the warehouse as currently in use, and then its shop cannot be changed.
                os_NowLib os = biz_NowLib.Query_osByCond("where 操作机器名='" + _strObjectName + "' and 当前编号 = " + _oLib.仓库ID.ToString());
                if (os != null)
                {
                    cb_门店.Enabled = false;
                }
            }
            // These are defaults; ShowTexts runs afterwards and overwrites them from an existing
            // record.
            cb_仓库图片.SelectedIndex = 0;
            cb_门店.SelectedValue = _shopID;
            if (is跨店管理权 == false)//根据控制权限
            {
                // The selector is only hidden, not cleared, so Save still stores _shopID or the
                // record's own shop.
                label2.Visible = cb_门店.Visible = false;
            }

            ShowTexts();
            this.txt_仓库名称.SelectAll();
            this.txt_仓库名称.Focus();
            cb_仓库图片.ItemHeight = 50;
        }

        #region 保存信息


        /****************/
        /* 保存 信息  */
        /***************/
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private bool Save()
        {
            //验证
            if (cb_门店.SelectedItem == null)
            {
                MessageBox.Show("请选择门店！");
                return false;
            }
            if (txt_仓库名称.Text.Trim() == "")
            {
                MessageBox.Show("仓库名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            //验证名称是否重复
            string strCond = "where 仓库名称 = '" + txt_仓库名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                // A modify excludes its own row, so keeping the same name is not counted as a
                // duplicate.
                strCond = strCond + " and 仓库ID <> " + ((str_仓库ID == "") ? int.MinValue.ToString() : str_仓库ID);
            }
            os_Lib os = biz_Lib.Query_osByCond(strCond);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("仓库名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            // Holds the name of the field being assigned, so the catch can say which one failed.
            // For example, a null shop value makes ToString throw and shows "门店：数据有误！".
            string str_return = "";
            // _oLib is replaced before saving. After any later failure it no longer holds the
            // record the dialog was opened with.
            _oLib = new o_Lib();
            try
            {
                //处理 写入 _oLib 数据
                if (_strOperatorType == "修改")
                {
                    str_return = "仓库ID";
                    _oLib.仓库ID = (str_仓库ID == "") ? int.MinValue : int.Parse(str_仓库ID);//id
                }
                str_return = "仓库名称";
                _oLib.仓库名称 = this.txt_仓库名称.Text;//仓库名称
                str_return = "图片：";
                _oLib.图片编号 = ((ComboItem)this.cb_仓库图片.SelectedItem).Text;//图片编号
                str_return = "备注：";
                _oLib.备注 = this.txt_备注.Text;//备注
                str_return = "门店：";
                _oLib.门店ID = this.cb_门店.SelectedValue.ToString().strToInt();//门店ID
                str_return = "已停用";
                _oLib.已停用 = chk_已停用.Checked ? 1 : 0;//停用
            }
            catch
            {
                MessageBox.Show(str_return + "数据有误！");
                return false;
            }

            bool ok = false;

            //增加
            if (_strOperatorType == "新增")
            {
                ok = biz_Lib.Add(_oLib);

            }
            else if (_strOperatorType == "修改")
            {
                // Only a change to disabled is checked. A warehouse still listed as current in
                // biz_NowLib is rejected before Modify is called.
                if (_oLib.已停用 == 1)
                {
                    //停用前检查是否为当前使用的仓库
                    os_NowLib os1 = biz_NowLib.Query_osByCond("where 操作机器名='仓库资料' and 当前编号 = " + _oLib.仓库ID);
                    if (os1 != null && os1.objs != null && os1.objs.Length > 0)
                    {
                        MessageBox.Show("该仓库正在使用中，不能停用！");
                        return false;
                    }
                }
                ok = biz_Lib.Modify(_oLib);
            }
            if (!ok)
            {
                MessageBox.Show(_strOperatorType + "失败！");
                return false;
            }
            // Only reached with ok true; an unknown operation type leaves ok false and shows the
            // failure message above.
            return ok;
        }
        #endregion

        #region 文本框回车时，保存信息
        /// <summary>
        /// Enter goes through the OK button, so it follows the same validate-and-save path as a
        /// click.
        /// </summary>
        private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

       
        #endregion


        private void ShowTexts()//实体对象显示
        {
            this.lb_Msg.Text = "";
            // With no operation type, or a modify with no record, the whole input panel is
            // disabled and only the message is shown.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型！";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "（F4切换输入法）";

            if (_strOperatorType == "修改" && _oLib == null)
            {
                this.lb_Msg.Text = "没有可修改的仓库记录！";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_oLib != null)
            {
                str_仓库ID = _oLib.仓库ID.ToString();//id
                this.txt_仓库名称.Text = _oLib.仓库名称.ToString();//仓库名称
                this.txt_备注.Text = _oLib.备注.ToString();//备注
                // If no item text matches 图片编号, the first picture stays selected. If several
                // match, the last one wins.
                int index = 0;
                for (int i = 0; i < cb_仓库图片.Items.Count; i++)
                {
                    ComboItem item = (ComboItem)cb_仓库图片.Items[i];
                    if (item.Text == _oLib.图片编号)
                    {
                        index = i;
                    }
                }
                cb_仓库图片.SelectedIndex = index;
                this.cb_门店.SelectedValue = _oLib.门店ID;
                this.chk_已停用.Checked = (_oLib.已停用 == 1);//停用
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
 
    }
}
