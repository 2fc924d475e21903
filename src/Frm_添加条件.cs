/*
 * Collects one filter condition for a grid column: an operator from cb_符号 and a value typed into
 * txt_条件值. Callers set DataType to choose which operators are offered and how the value box
 * accepts input, and set format to choose between date-only and date-time checks. They then show
 * the dialog and, when it closes with DialogResult.OK, read the public controls for the chosen
 * operator and value. btn_Ok_Click is the only path to OK, and it validates the value against
 * _DataType first.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The OK and Cancel buttons and the panels configured below are inherited from
    /// Frame.FrmBaseDialog; this form hides Cancel and hooks its own OK handler.
    /// </summary>
    public class Frm_添加条件 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem Like;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        public Frame.TextNumBox txt_条件值;
        public Frame.TextNumBox txt_dgv列名;
        /// <summary>
        /// The display text of this item is "空", not its field name, and cb_符号_SelectedValueChanged
        /// matches on that text.
        /// </summary>
        private DevComponents.Editors.ComboItem 为空;
        public int _iDgv当前列;
        public int _iDgv当前行;
        /// <summary>
        /// Stays null until DataType is set. With null, btn_Ok_Click runs no value check, so any
        /// text passes once an operator is chosen.
        /// </summary>
        private System.Type _DataType;
        /// <summary>
        /// Only "datetime", "smalldatetime" and "datetime2" select date-time validation; any other
        /// value, including null, selects date-only validation.
        /// </summary>
        public string format;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cb_符号 starts with all ten operator items, including 空. That full list stays until
        /// DataType is set and set控件数据类型 replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.Like = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.为空 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.all;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.all;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含,
            this.为空});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            this.cb_符号.SelectedValueChanged += new System.EventHandler(this.cb_符号_SelectedValueChanged);
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // Like
            // 
            this.Like.Text = "Like";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // 为空
            // 
            this.为空.Text = "空";
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Frm_添加条件()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Setting this rebuilds the operator list and clears any prior selection.
        /// </summary>
        public System.Type DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                // The assignment must come first, because set控件数据类型 reads _DataType rather than
                // the incoming value.
                set控件数据类型();

            }
        }
        private void set控件数据类型()
        {
            cb_符号.Items.Clear();
            // Only Int32, Decimal, String and DateTime refill the operator list; any other type
            // leaves it empty, so OK keeps failing the selection check. "空" is never re-added
            // here.
            if (_DataType == typeof(System.Int32) || _DataType == typeof(System.Decimal))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于, });
                // Switches the value box to its numeric input mode for Int32 and Decimal columns.
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.int_double;
            }
            else if (_DataType == typeof(System.String))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含, });

                txt_条件值.InputType = Frame.TextNumBox.enumInputType.all;
            }
            else if (_DataType == typeof(System.DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于, });
                // DateTime keeps free-text input, because its shape is checked only when OK is
                // pressed.
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.all;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {

            // btn_Ok has DialogResult None, so the dialog closes only through the explicit OK at
            // the end after every check passes.
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show(@"请选择符合。");
                return;
            }

            // decimal.Parse also throws on empty text, so an empty value is rejected for numeric
            // columns.
            if (_DataType == typeof(System.Int32) || _DataType == typeof(System.Decimal))
            {

                // Int32 columns are also parsed as decimal, so "1.5" passes for an integer column.
                try { decimal.Parse(txt_条件值.Text); }
                catch { MessageBox.Show(@"请填写正确的数字类型值"); return; }

            }

            if (_DataType == typeof(System.DateTime))
            {
                try
                {
                    // Date-only shape, e.g. "2020-1-5" matches and "2020/1/5" does not.
                    string pattern = @"^\d{4}-\d{1,2}-\d{1,2}$";
                    if (format == "datetime" || format == "smalldatetime" || format == "datetime2")
                    {
                        // The time part requires hours and minutes, with seconds optional, e.g.
                        // "2020-1-5 8:30" or "2020-01-05 08:30:15"; a plain date is then rejected.
                        pattern = @"^\d{4}-\d{1,2}-\d{1,2} \d{1,2}:\d{1,2}(:\d{1,2})?$";
                    }
                    if (!Regex.IsMatch(txt_条件值.Text, pattern))
                    {
                        throw new Exception(@"[值]格式不正确");
                    }

                    // The pattern only checks shape, so this parse is what rejects out-of-range
                    // values such as month 13 or day 32, and the catch below reports them.
                    DateTime.Parse(txt_条件值.Text);

                    if (format == "datetime" || format == "smalldatetime" || format == "datetime2")
                    {
                        if (!txt_条件值.Text.Contains(":"))
                        {
                            throw new Exception(@"[值]格式不正确");
                        }
                    }
                    else
                    {
                        // In date-only mode the pattern already forces a dash and forbids a space,
                        // so these checks only matter if that pattern is loosened.
                        if (!txt_条件值.Text.Contains("-"))
                        {
                            throw new Exception(@"[值]格式不正确");
                        }
                        if (txt_条件值.Text.Contains(" "))
                        {
                            throw new Exception(@"[值]格式不正确");
                        }
                    }
                }
                catch
                {
                    // Every failure in the try block, whether pattern, parse or extra check, ends
                    // here with one message chosen by format, so the thrown texts are never shown.
                    if (format == "datetime" || format == "smalldatetime" || format == "datetime2")
                    {
                        MessageBox.Show(@"请填写正确的日期时间类型值");
                    }
                    else
                    {
                        MessageBox.Show(@"请填写正确的日期类型值");
                    }

                    return;
                }
            }

            // Reached only after the selection check and the checks for the current type pass;
            // callers test for DialogResult.OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Choosing 空 does not clear the box, so any earlier text stays in txt_条件值 while it is
        /// read-only.
        /// </summary>
        private void cb_符号_SelectedValueChanged(object sender, EventArgs e)
        {
            // Matching is by display text, so renaming the "空" item breaks the read-only switch.
            if (cb_符号.Text == "空")
            {
                txt_条件值.ReadOnly = true;
                return;
            }

            // Any other operator makes the value editable again, so switching away from 空 restores
            // input.
            txt_条件值.ReadOnly = false;
        }

    }
}
