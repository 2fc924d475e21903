/*
 * Lets the user pick how goods are searched: the caller sets _queryStyle before showing the
 * dialog, Load shows it and the stored search content, and OK copies the choices back into the
 * public fields and saves the content setting.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// Sets how the goods selection searches: by code or by the category tree (_str_查询模式),
    /// whether typing searches at once (_queryStyle 0) or on Enter (1), and what the code box
    /// searches (编码, 名称 or 全部; kept in Setting.ini as 编码查询方式, which the selection reads).
    /// </summary>
    public class FrmD_设置查询方式 : FrmBaseDialog
    {
        public string _str_查询模式 = "按编码";
        public int _queryStyle;
        private RadioButton rb_按编码;
        private RadioButton rb_按商品树;
        private ComboBox cb_查询时机;
        private ComboBox cb_编码查询方式;
        private Label lb_查询时机;
        private Label lb_编码查询方式;

        public FrmD_设置查询方式()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.rb_按商品树 = new System.Windows.Forms.RadioButton();
            this.lb_查询时机 = new System.Windows.Forms.Label();
            this.cb_查询时机 = new System.Windows.Forms.ComboBox();
            this.lb_编码查询方式 = new System.Windows.Forms.Label();
            this.cb_编码查询方式 = new System.Windows.Forms.ComboBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_按编码
            // 
            this.rb_按编码.Checked = true;
            this.rb_按编码.Location = new System.Drawing.Point(20, 12);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Size = new System.Drawing.Size(100, 24);
            this.rb_按编码.Text = "按编码";
            // 
            // rb_按商品树
            // 
            this.rb_按商品树.Location = new System.Drawing.Point(130, 12);
            this.rb_按商品树.Name = "rb_按商品树";
            this.rb_按商品树.Size = new System.Drawing.Size(100, 24);
            this.rb_按商品树.Text = "按商品树";
            // 
            // lb_查询时机
            // 
            this.lb_查询时机.Location = new System.Drawing.Point(20, 46);
            this.lb_查询时机.Name = "lb_查询时机";
            this.lb_查询时机.Size = new System.Drawing.Size(80, 22);
            this.lb_查询时机.Text = "查询时机";
            // 
            // cb_查询时机
            // 
            this.cb_查询时机.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询时机.Items.AddRange(new object[] { "输入即查询", "回车查询" });
            this.cb_查询时机.Location = new System.Drawing.Point(100, 44);
            this.cb_查询时机.Name = "cb_查询时机";
            this.cb_查询时机.Size = new System.Drawing.Size(130, 22);
            // 
            // lb_编码查询方式
            // 
            this.lb_编码查询方式.Location = new System.Drawing.Point(20, 78);
            this.lb_编码查询方式.Name = "lb_编码查询方式";
            this.lb_编码查询方式.Size = new System.Drawing.Size(80, 22);
            this.lb_编码查询方式.Text = "查询内容";
            // 
            // cb_编码查询方式
            // 
            this.cb_编码查询方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_编码查询方式.Items.AddRange(new object[] { "编码", "名称", "全部" });
            this.cb_编码查询方式.Location = new System.Drawing.Point(100, 76);
            this.cb_编码查询方式.Name = "cb_编码查询方式";
            this.cb_编码查询方式.Size = new System.Drawing.Size(130, 22);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_按编码);
            this.panel_Main.Controls.Add(this.rb_按商品树);
            this.panel_Main.Controls.Add(this.lb_查询时机);
            this.panel_Main.Controls.Add(this.cb_查询时机);
            this.panel_Main.Controls.Add(this.lb_编码查询方式);
            this.panel_Main.Controls.Add(this.cb_编码查询方式);
            // 
            // FrmD_设置查询方式
            // 
            this.ClientSize = new System.Drawing.Size(260, 170);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.lb_Caption.Text = "设置查询方式";
            this.Load += new System.EventHandler(this.FrmD_设置查询方式_Load);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            // _queryStyle must be 0 or 1, the index of one of the two timing items; any other
            // value makes this assignment throw.
            cb_查询时机.SelectedIndex = _queryStyle;
            cb_编码查询方式.SelectedItem = IniSetting.Read("FrmD_SelectGoodsX", "编码查询方式", "编码");
            // A stored value matching none of the three items leaves nothing selected, so this
            // falls back to 编码. That keeps SelectedItem non-null when OK writes it.
            if (cb_编码查询方式.SelectedIndex < 0) cb_编码查询方式.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_查询模式 = rb_按编码.Checked ? "按编码" : "按商品树";
            _queryStyle = cb_查询时机.SelectedIndex;
            IniSetting.Write("FrmD_SelectGoodsX", "编码查询方式", cb_编码查询方式.SelectedItem.ToString());
        }
    }
}
