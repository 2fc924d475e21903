/*
 * Holds the control fields and shared state of the supplier dialog, a partial class whose other
 * parts build and use them. Dispose frees the components container only when disposing is true,
 * and then always passes on to the base dialog's Dispose. Because _strOperatorType and _oSupplier
 * are public, callers can set or read them. ID_供应商 is private state that the class's other members
 * share.
 */
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region 构造
        /// <summary>
        /// Container of the components that need disposing; it may be null, which Dispose checks
        /// before calling it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_地址;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_联系人;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_供应商备注;
        private System.Windows.Forms.Label lb_供应商备注;
        private System.Windows.Forms.Label lb_应付额;
        private Frame.TextNumBox txt_应付额;
        private System.Windows.Forms.Label lb_期初应付额;
        private Frame.TextNumBox txt_期初应付额;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_默认供应商;
        private System.Windows.Forms.Label lb_供应商分类;
        private MyComboBox txt_供应商分类;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_税号;
        private Frame.TextNumBox txt_帐号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private System.Windows.Forms.Label lb_预付款;
        private Frame.TextNumBox txt_预付款;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_传真;
        private MyPayTypeCombox cb_默认付款方式;

        /// <summary>
        /// On a finalizer-style call (disposing false) managed components are left alone. The base
        /// call comes after the components so the form's own teardown runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

       
        /// <summary>
        /// Public, so the caller can set it before showing the dialog.
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// Public supplier object that is shared with the caller.
        /// </summary>
        public o_Supplier _oSupplier;

        private string ID_供应商;
    }
}
