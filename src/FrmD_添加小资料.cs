/*
 * A dialog for adding or editing one small-item record under the category in _strObjectName.
 * Before showing it, the caller sets _strOperatorType, optionally _odoc_small_items, and _strType.
 * On Load, ShowTexts checks that state and fills the fields. The OK click runs Save, which rejects
 * an empty name and then queries biz_doc_small_items for a record with the same name in the
 * category. If none is found, Save builds a fresh object from the fields and passes it to Add or
 * Modify, and only a successful result closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public class FrmD_添加小资料 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels, caption, btn_Ok and btn_Close come from FrmBaseDialog. This method only
        /// resizes and positions them and wires btn_Ok_Click. It adds the name box, the sequence
        /// box, the hidden MainID box and the message label.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_MainID = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.txt_序号 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "添加小资料";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Controls.Add(this.txt_MainID);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_MainID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.Amount;
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 80;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = "品名";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_总代码
            // 
            this.txt_MainID.allowDown = true;
            this.txt_MainID.allowEnter = true;
            this.txt_MainID.AllowNegative = true;
            this.txt_MainID.allowUp = true;
            this.txt_MainID.Border.Class = "TextBoxBorder";
            this.txt_MainID.DecimalPlaces = 0;
            this.txt_MainID.InputType = Frame.TextNumBox.enumInputType.Amount;
            this.txt_MainID.Location = new System.Drawing.Point(80, 15);
            this.txt_MainID.Name = "txt_总代码";
            this.txt_MainID.Size = new System.Drawing.Size(222, 23);
            this.txt_MainID.TabIndex = 44;
            this.txt_MainID.Visible = false;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = false;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "lb_序号";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "序号";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.allowUp = true;
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.Amount;
            this.txt_序号.Location = new System.Drawing.Point(59, 44);
            this.txt_序号.MaxLength = 10;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(322, 23);
            this.txt_序号.TabIndex = 0;
            // 
            // FrmD_添加小资料
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "FrmD_添加小资料";
            this.Text = "FrmD_添加小资料";
            this.Load += new System.EventHandler(this.FrmD_添加小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_品名;
        private Frame.TextNumBox txt_MainID;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_序号;
        private System.Windows.Forms.Label lb_序号;
        #region 外部变量

        /// <summary>
        /// This field is both input and output. ShowTexts reads it to prefill the fields, and Save
        /// replaces it with a new instance before calling Add or Modify. The replacement happens
        /// even if that call then fails.
        /// </summary>
        public Parameters.o_doc_small_items _odoc_small_items;

        /// <summary>
        /// Compared against FrmBase.const_strOperatorType_Add and const_strOperatorType_Modify, and
        /// also shown in the caption and the failure message. It must not be null, because
        /// ShowTexts calls Trim on it.
        /// </summary>
        public string _strOperatorType = "";

        /// <summary>
        /// Written into 类别 on save and used to limit the duplicate check to this category.
        /// </summary>
        public string _strObjectName = "小资料";

        /// <summary>
        /// Used only as the suffix of the caption text.
        /// </summary>
        public string _strType = "";
        #endregion
        
        public FrmD_添加小资料()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowTexts runs first, so on add the focused name box already holds any prefilled text.
        /// </summary>
        private void FrmD_添加小资料_Load(object sender, EventArgs e)
        {          
            ShowTexts();  
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // DialogResult is set only after a successful save; btn_Ok has DialogResult.None so a
            // failed save keeps the dialog open.
            if (!Save())
                return;
            this.DialogResult = DialogResult.OK;
        }

        private bool Save()
        {
            // "1=1" lets each clause start with " and"; if the operator type is neither add nor
            // modify, the query runs unfiltered and any existing row blocks saving.
            string strCond = "1=1";
            // Trimming means a name made only of spaces counts as empty.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }
            if (_strOperatorType == FrmBase.const_strOperatorType_Modify)
            {
                // On modify, the entry's own MainID is excluded so keeping the same name is not
                // counted as a duplicate.
                string[] strAry = new string[8];
                strAry[0] = strCond;
                strAry[1] = " and MainID<>";
                // An empty hidden ID becomes int.MinValue, so the exclusion still yields valid SQL
                // and excludes no real record.
                strAry[2] = ((this.txt_MainID.Text == "") ? int.MinValue.ToString() : this.txt_MainID.Text);
                strAry[3] = " and 类别='";
                strAry[4] = EscapeSql(_strObjectName);
                strAry[5] = "' and 名称='";
                strAry[6] = EscapeSql(this.txt_名称.Text.Trim());
                strAry[7] = "'";
                strCond = string.Concat(strAry);
            }
            if (_strOperatorType == FrmBase.const_strOperatorType_Add)
            {
                string[] strAry = new string[6];
                strAry[0] = strCond;
                strAry[1] = " and 类别='";
                strAry[2] = EscapeSql(_strObjectName);
                strAry[3] = "' and 名称='";
                strAry[4] = EscapeSql(this.txt_名称.Text.Trim());
                strAry[5] = "'";
                strCond = string.Concat(strAry);
            }

            // Example: on add with name A'b the condition is 1=1 and 类别='小资料' and 名称='A''b'. On
            // modify of MainID 7 it becomes 1=1 and MainID<>7 and 类别='小资料' and 名称='A''b'. Any
            // returned row counts as a conflict.
            os_doc_small_items o_small_items = biz_doc_small_items.Query_osByCond(strCond);
            if (o_small_items != null && o_small_items.objs != null && o_small_items.objs.Length > 0)
            {
                MessageBox.Show("小资料类别已存在，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            string title = "";
            // A new object is built each time, so fields not set here are not carried over from
            // the object passed in.
            _odoc_small_items = new o_doc_small_items();
            // A parse failure in any assignment below lands in the catch. The message then names
            // the field whose title was set last.
            try
            {
                // title records which field was being set, so the catch can report it in the error
                // message.
                if (_strOperatorType == FrmBase.const_strOperatorType_Modify)
                {
                    title = "MainID";
                    // Uses the same int.MinValue fallback as the duplicate check, so an empty
                    // hidden ID parses instead of throwing.
                    _odoc_small_items.MainID = Int32.Parse(this.txt_MainID.Text == "" ? int.MinValue.ToString() : this.txt_MainID.Text);
                }
                title = "品名";
                // The duplicate check compares the trimmed name, but the untrimmed text is what
                // gets stored.
                _odoc_small_items.名称 = (this.txt_名称.Text);
                title = "类别";
                _odoc_small_items.类别 = (_strObjectName);
                title = "序号";
                _odoc_small_items.序号 = this.txt_序号.Text.strToInt();
            }
            catch
            {
                MessageBox.Show(title + "数据有误！");
                return false;
            }

            // Stays false when the operator type matches neither constant. In that case the
            // failure message is shown and the dialog stays open.
            bool blIfSuccess = false;
            if (_strOperatorType == FrmBase.const_strOperatorType_Add)
            {
                blIfSuccess = biz_doc_small_items.Add(_odoc_small_items);
            }
            if (_strOperatorType == FrmBase.const_strOperatorType_Modify)
            {
                blIfSuccess = biz_doc_small_items.Modify(_odoc_small_items);
            }
            // Returns true only when Add or Modify reported success, which lets btn_Ok_Click set
            // DialogResult.OK.
            if (blIfSuccess)
                return blIfSuccess;
            MessageBox.Show(_strOperatorType + "失败！");
            return false;
        }

        #region  函数

        /// <summary>
        /// Doubles single quotes so a name like O'Neil stays inside the SQL literal; null passes
        /// through unchanged.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            // Example: O'Neil becomes O''Neil, which the SQL literal reads back as O'Neil.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        private void ShowTexts()
        { 
            // Cleared first so no text from the designer remains when no problem is found.
            this.lb_Msg.Text = "";
            // Without an operator type, inputs are disabled and the reason shown in lb_Msg.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型！";
                this.panel_Main.Enabled = false;
                return;
            }
            // Example: operator type plus a _strType of 小资料 gives a caption made of the two
            // strings joined with no separator.
            this.lb_Caption.Text = _strOperatorType+_strType;
            // Modify without a record has no MainID to exclude or update, so the inputs are
            // disabled instead.
            if (_strOperatorType == FrmBase.const_strOperatorType_Modify && _odoc_small_items == null)
            {
                this.lb_Msg.Text = "未找到要修改的小资料！";
                this.panel_Main.Enabled = false;
                return;
            }
            // On add, a supplied object prefills the fields; its MainID is then ignored when
            // saving.
            if (_odoc_small_items != null)
            {
                this.txt_名称.Text = _odoc_small_items.名称.ToString();
                this.txt_MainID.Text = _odoc_small_items.MainID.ToString();
                this.txt_序号.Text = _odoc_small_items.序号.ToString();
            }
        }
        #endregion
    }
}
