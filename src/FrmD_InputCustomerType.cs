/*
 * Dialog for adding or modifying one customer type. The caller sets the public operator type and,
 * when modifying, the customer type object before the form loads. On Load, ShowTexts checks those
 * fields and copies the object's values into the boxes, showing the discount as a percentage. When
 * OK is clicked, Save validates the input, rejects a type name already used by another record, and
 * builds a new object for biz_CustomerType.Add or Modify. The dialog returns OK only when that
 * call succeeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 录入顾客类型
    /// </summary>
    public class FrmD_InputCustomerType : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        Label lb_顾客类型ID;
        TextNumBox txt_顾客类型ID;
        Label lb_类型名称;
        TextNumBox txt_类型名称;
        Label lb_折扣;
        Label lb_备注;
        TextNumBox txt_备注;
        Label lb_Msg;
        Label label1;
        TextNumBox txt_折扣;

        /// <summary>
        /// Expected to be clsConst.OPERATOR_ADD or clsConst.OPERATOR_MODIFY before Load. An empty
        /// value disables the input panel, and any other value makes Save report failure because
        /// neither Add nor Modify runs.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Holds the record to modify. Save replaces it with a newly built object, so after OK it
        /// holds the values sent to Add or Modify.
        /// </summary>
        public o_CustomerType _oCustomerType;
        private string _strObjectName = "顾客类型";

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param Name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {   
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Web 窗体设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {   
            this.lb_顾客类型ID = new System.Windows.Forms.Label();
            this.txt_顾客类型ID = new Frame.TextNumBox();
            this.lb_类型名称 = new System.Windows.Forms.Label();
            this.txt_类型名称 = new Frame.TextNumBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 115);
            this.panel_Bottom.Size = new System.Drawing.Size(357, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(116, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-69, 5);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            this.panel_Close.Size = new System.Drawing.Size(23, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(357, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.txt_类型名称);
            this.panel_Main.Controls.Add(this.lb_顾客类型ID);
            this.panel_Main.Controls.Add(this.txt_顾客类型ID);
            this.panel_Main.Controls.Add(this.lb_类型名称);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_折扣);
            this.panel_Main.Size = new System.Drawing.Size(357, 159);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_类型名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_顾客类型ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_类型名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.Location = new System.Drawing.Point(16, 8);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(357, 40);
            this.lb_Caption.Text = "录入顾客类型";
            // 
            // lb_顾客类型ID
            // 
            this.lb_顾客类型ID.Location = new System.Drawing.Point(3, 92);
            this.lb_顾客类型ID.Name = "lb_顾客类型ID";
            this.lb_顾客类型ID.Size = new System.Drawing.Size(78, 20);
            this.lb_顾客类型ID.TabIndex = 33;
            this.lb_顾客类型ID.Text = "顾客类型ID：";
            this.lb_顾客类型ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_顾客类型ID.Visible = false;
            // 
            // txt_顾客类型ID
            // 
            this.txt_顾客类型ID.allowDown = true;
            this.txt_顾客类型ID.allowEnter = true;
            this.txt_顾客类型ID.AllowNegative = true;
            this.txt_顾客类型ID.allowUp = true;
            this.txt_顾客类型ID.Border.Class = "TextBoxBorder";
            this.txt_顾客类型ID.DecimalPlaces = 0;
            this.txt_顾客类型ID.FocusHighlightEnabled = true;
            this.txt_顾客类型ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_顾客类型ID.InputType = Frame.TextNumBox.enumInputType.Text;
            this.txt_顾客类型ID.Location = new System.Drawing.Point(80, 98);
            this.txt_顾客类型ID.Name = "txt_顾客类型ID";
            this.txt_顾客类型ID.Size = new System.Drawing.Size(25, 23);
            this.txt_顾客类型ID.TabIndex = 0;
            this.txt_顾客类型ID.Visible = false;
            // 
            // lb_类型名称
            // 
            this.lb_类型名称.AutoSize = true;
            this.lb_类型名称.Location = new System.Drawing.Point(48, 18);
            this.lb_类型名称.Name = "lb_类型名称";
            this.lb_类型名称.Size = new System.Drawing.Size(63, 14);
            this.lb_类型名称.TabIndex = 34;
            this.lb_类型名称.Text = "类型名称：";
            this.lb_类型名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.allowDown = true;
            this.txt_类型名称.allowEnter = true;
            this.txt_类型名称.AllowNegative = true;
            this.txt_类型名称.allowUp = true;
            this.txt_类型名称.Border.Class = "TextBoxBorder";
            this.txt_类型名称.DecimalPlaces = 0;
            this.txt_类型名称.FocusHighlightEnabled = true;
            this.txt_类型名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_类型名称.InputType = Frame.TextNumBox.enumInputType.Text;
            this.txt_类型名称.Location = new System.Drawing.Point(117, 13);
            this.txt_类型名称.MaxLength = 25;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new System.Drawing.Size(164, 23);
            this.txt_类型名称.TabIndex = 0;
            this.txt_类型名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_类型名称_KeyDown);
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            this.lb_折扣.Location = new System.Drawing.Point(76, 48);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(35, 14);
            this.lb_折扣.TabIndex = 35;
            this.lb_折扣.Text = "折扣：";
            this.lb_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(76, 78);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 36;
            this.lb_备注.Text = "备注：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.Text;
            this.txt_备注.Location = new System.Drawing.Point(117, 73);
            this.txt_备注.MaxLength = 25;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(164, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(8, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(283, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.Float;
            this.txt_折扣.Location = new System.Drawing.Point(117, 43);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(164, 23);
            this.txt_折扣.TabIndex = 1;
            this.txt_折扣.Text = "0";
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            this.txt_折扣.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_折扣_KeyDown);
            // 
            // FrmD_InputCustomerType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(357, 199);
            this.Name = "FrmD_InputCustomerType";
            this.Text = "录入顾客类型";
            this.Load += new System.EventHandler(this.FrmD_InputCustomerType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion 

        #region 函数

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Without an operator type there is nothing to show or save, so the message is set and
            // the main panel is disabled.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型！";
                this.panel_Main.Enabled = false;
                return;
            }
            this.lb_Caption.Text = _strOperatorType + this._strObjectName + "信息";
            if (_strOperatorType == clsConst.OPERATOR_MODIFY)
            {
                if (null == _oCustomerType)
                {
                    lb_Msg.Text = "没有要修改的数据！";
                    panel_Main.Enabled = false;
                    return;
                }
            }
            // In add mode a null object is allowed, and the boxes keep their designer defaults,
            // such as a discount of "0".
            if (null == _oCustomerType)
            {
                return;
            }
            txt_顾客类型ID.Text = _oCustomerType.顾客类型ID.ToString();
            txt_类型名称.Text = _oCustomerType.类型名称.ToString();
            // The discount is stored as a fraction and shown as a percentage: 0.85 shows as 85,
            // and 0.125 shows as 12.5 under "0.##".
            txt_折扣.Text = ( _oCustomerType.折扣 * 100 ).ToString( "0.##" );
            txt_备注.Text = _oCustomerType.备注;
        }

        private bool Save( )
        {
            bool g_isSuccess;
            string g_strField = "";
            if (this.txt_类型名称.Text.Trim() == "")
            {
                string g_strHelp = "请录入" + this.lb_类型名称.Text.Trim("：".ToCharArray());
                MessageBox.Show(g_strHelp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_类型名称.Focus();
                return false;
            }
            if (this.txt_折扣.Text.Trim() == "")
            {
                 string g_strHelp = "请录入"+this.lb_折扣.Text.Trim("：".ToCharArray());
               MessageBox.Show(g_strHelp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_折扣.Focus();
                return false;
            }
            // The box holds a percentage, so 1000 here becomes a stored factor of 10 after the
            // division by 100 below.
            if (Frame.DataType.strToDecimal(this.txt_折扣.Text) > 1000)
            {
                string g_strHelp = "请录入"+this.lb_折扣.Text.Trim("：".ToCharArray())+ "在0-1000范围内";
                MessageBox.Show(g_strHelp);
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
                return false;
            }
            // Zero is rejected too, so the designer default "0" forces the user to enter a value.
            if (Frame.DataType.strToDecimal(this.txt_折扣.Text) == 0)
            {
                string g_strHelp = "请录入" + this.lb_折扣.Text.Trim("：".ToCharArray()) + "不能为负数";
                MessageBox.Show(g_strHelp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
                return false;
            }
            // Builds a raw condition for the duplicate-name query. Single quotes are doubled, so a
            // name like A'B stays inside the literal as 'A''B'.
            string g_strCond = "类型名称='" + this.txt_类型名称.Text.Trim().Replace("'", "''") + "'";
            if (clsConst.OPERATOR_MODIFY == _strOperatorType)
            {
                // When modifying, the record's own ID is excluded, so keeping the same name isn't
                // reported as a duplicate. An empty ID falls back to int.MinValue.
                g_strCond = g_strCond + " and 顾客类型ID<>" + (this.txt_顾客类型ID.Text == "" ? int.MinValue.ToString() : this.txt_顾客类型ID.Text);
            }
            os_CustomerType g_osCustomerType = biz_CustomerType.Query_osByCond(g_strCond);
            if (g_osCustomerType != null && g_osCustomerType.objs != null && g_osCustomerType.objs.Length > 0)
            {
                MessageBox.Show("类型名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_类型名称.Focus();
                return false;
            }
            _oCustomerType = new o_CustomerType();
            try
            {
                // g_strField names the field being assigned so the catch can say which one failed.
                // For example, a non-numeric ID makes int.Parse throw and shows "顾客类型ID：出错！".
                if (clsConst.OPERATOR_MODIFY == _strOperatorType)
                {
                    g_strField = "顾客类型ID：";
                    _oCustomerType.顾客类型ID = int.Parse(( this.txt_顾客类型ID.Text == "" ? int.MinValue.ToString() : this.txt_顾客类型ID.Text));
                }
                g_strField = "类型名称：";
                _oCustomerType.类型名称 = this.txt_类型名称.Text;
                g_strField = "折扣：";
                // Converts the percentage back to the stored fraction: input 85 gives 0.85.
                _oCustomerType.折扣 = Frame.DataType.strToDecimal(this.txt_折扣.Text) / 100;
                g_strField = "备注：";
                _oCustomerType.备注 = this.txt_备注.Text;
            }
            catch
            {
                MessageBox.Show(g_strField + "出错！");
                return false;
            }
            // Only the add or modify operator reaches the business layer. Any other value leaves
            // this false and ends in the failure message.
            g_isSuccess = false;
            if (clsConst.OPERATOR_ADD == _strOperatorType)
            {
                g_isSuccess = biz_CustomerType.Add( _oCustomerType);
            }
            if (clsConst.OPERATOR_MODIFY == _strOperatorType)
            {
                g_isSuccess = biz_CustomerType.Modify(_oCustomerType);
            }
            if (!g_isSuccess)
            {
                MessageBox.Show(_strOperatorType + "失败！");
                return false;
            }
            return g_isSuccess;
        }
        #endregion

        #region 事件
        /// <summary>
        /// ShowTexts runs here, so both public fields must be set before the dialog is shown.
        /// </summary>
        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            ShowTexts( );
        }

        /// <summary>
        /// Runs on every edit, including its own, because assigning Text raises TextChanged again.
        /// A negative value or a minus sign causes the text to be rewritten.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal d折扣 = Frame.DataType.decimal_from_obj(this.txt_折扣.Text);
            if (d折扣 < 0)
            {
                this.txt_折扣.Text = "00.00?";
            }
            if (this.txt_折扣.Text.Contains("-"))
            {
                d折扣 = -d折扣;
                this.txt_折扣.Text = d折扣.ToString("0.##");
            }
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so the dialog closes only through the assignment below,
        /// after Save succeeds.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!Save())
            {
                return;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
        }

        /// <summary>
        /// Enter or Down moves to the discount box with its text selected. The three KeyDown
        /// handlers chain the name, discount and remarks boxes, and Up moves back.
        /// </summary>
        private void txt_类型名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                txt_折扣.SelectAll();
                txt_折扣.Focus();
                return;
            }
        }

        private void txt_折扣_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                txt_备注.SelectAll();
                txt_备注.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                txt_类型名称.SelectAll();
                txt_类型名称.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter in the last box submits through the OK button, running the same validation as a
        /// click.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
            if (e.KeyCode == Keys.Up)
            {
                txt_折扣.SelectAll();
                txt_折扣.Focus();
                return;
            }
        }
        #endregion
    }
}
