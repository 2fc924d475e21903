/*
 * Provides a small docked "..." button control that, when clicked, opens a Frm_小资料 dialog for one
 * category of small reference data and then refreshes a bound MyComboBox. The category chosen in
 * the designer is mapped to a display string. That string serves as the dialog's class key, as its
 * caption, and as the combo box's option value. The combo box text is saved before the dialog and
 * written back afterwards, and after_下拉框绑定 subscribers are notified last. Clicking does nothing
 * until a combo box has been assigned through Set_绑定MyComboBox.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class btn_SmallDoc : UserControl
    {
        private IContainer components;
        private ButtonX btn_小资料;
        private Small_Class _showSmall_Class;
        private MyComboBox _myComboBox_Using;
        /// <summary>
        /// Backing delegate for after_下拉框绑定, updated without locks by the event accessors and
        /// invoked directly by the click handler.
        /// </summary>
        private _after_下拉框绑定 _after_下拉框绑定Handlers;

        public event _after_下拉框绑定 after_下拉框绑定
        {
            add
            {
                _after_下拉框绑定 current = this._after_下拉框绑定Handlers;
                _after_下拉框绑定 previous;
                do
                {
                    previous = current;
                    _after_下拉框绑定 combined = (_after_下拉框绑定)Delegate.Combine(previous, value);
                    // This only swaps in the combined list if no other thread changed the field since it
                    // was read. Otherwise the loop retries with the newer value, so no concurrent
                    // subscription is lost.
                    current = Interlocked.CompareExchange<_after_下拉框绑定>(ref this._after_下拉框绑定Handlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                _after_下拉框绑定 current = this._after_下拉框绑定Handlers;
                _after_下拉框绑定 previous;
                do
                {
                    previous = current;
                    // Delegate.Remove yields null once the last handler is removed, which the
                    // click handler treats as having no subscribers.
                    _after_下拉框绑定 reduced = (_after_下拉框绑定)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<_after_下拉框绑定>(ref this._after_下拉框绑定Handlers, reduced, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        public btn_SmallDoc()
        {
            this.InitializeComponent();
            // Matches the DefaultValue attribute on Set_资料分类, so an untouched control maps to
            // "往来单位".
            this._showSmall_Class = Small_Class.单位;
        }

        [DefaultValue("")]
        [Description("绑定MyComboBox下拉列表"), Category("自定义属性")]
        public MyComboBox Set_绑定MyComboBox
        {
            get
            {
                return this._myComboBox_Using;
            }
            set
            {
                this._myComboBox_Using = value;
            }
        }

        [DefaultValue(Small_Class.单位)]
        [Category("自定义属性"), Description("设置小资料类别")]
        public Small_Class Set_资料分类
        {
            get
            {
                return this._showSmall_Class;
            }
            set
            {
                this._showSmall_Class = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button fills the 28x23 control, shows "...", and has its Click
        /// wired to btn_小资料_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_小资料 = new ButtonX();
            this.SuspendLayout();
            this.btn_小资料.AccessibleRole = AccessibleRole.PushButton;
            this.btn_小资料.ColorTable = eButtonColor.Orange;
            this.btn_小资料.Dock = DockStyle.Fill;
            this.btn_小资料.Location = new Point(0, 0);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new Size(28, 23);
            this.btn_小资料.TabIndex = 56;
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "...";
            this.btn_小资料.Click += new EventHandler(this.btn_小资料_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn_小资料);
            this.Name = "btn_SmallDoc";
            this.Size = new Size(28, 23);
            this.ResumeLayout(false);
        }

        private void btn_小资料_Click(object sender, EventArgs e)
        {
            if (this._myComboBox_Using == null)
            {
                return;
            }
            string strSmallClass = this.getSmall_CalssName(this._showSmall_Class);
            // Captured before the dialog so the same text can be restored after option is
            // reassigned below.
            string strComboText = this._myComboBox_Using.Text;
            Frm_小资料 _小资料 = new Frm_小资料();
            _小资料._strSmallClass = strSmallClass;
            _小资料._strCaptionName = strSmallClass;
            // ShowDialog blocks until the user closes the dialog, so the combo box is refreshed
            // only after editing ends. A modal form is not disposed on close, hence the explicit
            // Dispose.
            _小资料.ShowDialog();
            _小资料.Dispose();
            this._myComboBox_Using.option = strSmallClass;
            this._myComboBox_Using.Text = strComboText;
            // Subscribers run only after the combo box has its new option and restored text.
            if (this._after_下拉框绑定Handlers != null)
            {
                this._after_下拉框绑定Handlers();
            }
        }

        /// <summary>
        /// Maps each category to the name used for the dialog and combo box, for example 摘要_销售
        /// gives "业务摘要(销售)". Any value not listed here falls through to an empty string.
        /// </summary>
        private string getSmall_CalssName(Small_Class smallClass)
        {
            switch (smallClass)
            {
                case Small_Class.单位:
                    return "往来单位";

                case Small_Class.商品品牌:
                    return "品牌管理";

                case Small_Class.摘要_采购:
                    return "业务摘要(采购)";

                case Small_Class.摘要_调库:
                    return "业务摘要(调库)";

                case Small_Class.摘要_财务:
                    return "业务摘要(财务)";

                case Small_Class.摘要_盘点:
                    return "业务摘要(盘点)";

                case Small_Class.摘要_销售:
                    return "业务摘要(销售)";

                case Small_Class.摘要_损溢:
                    return "业务摘要(损溢)";

                case Small_Class.摘要_报价:
                    return "业务摘要(报价)";

                case Small_Class.供应商分类:
                    return "供应商分类";

                case Small_Class.部门分类:
                    return "部门分类";

                case Small_Class.凭证出纳:
                    return "凭证摘要(出纳)";

                case Small_Class.凭证主管:
                    return "凭证摘要(主管)";

                case Small_Class.财务结转分类:
                    return "财务结转分类";

                case Small_Class.付款方式:
                    return "付款方式";
            }
            return "";
        }

        /// <summary>
        /// Parameterless callback type used by the after_下拉框绑定 event.
        /// </summary>
        public delegate void _after_下拉框绑定();
    }
}
