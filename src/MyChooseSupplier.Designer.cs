namespace Common
{
    partial class MyChooseSupplier
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_供应商IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.balloonTip_供应商 = new DevComponents.DotNetBar.BalloonTip();
            this.SuspendLayout();
            // 
            // txt_供应商IME
            // 
            this.txt_供应商IME.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_供应商IME.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商IME.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.txt_供应商IME.Border.BorderBottomWidth = 1;
            this.txt_供应商IME.Border.Class = "";
            this.txt_供应商IME.FocusHighlightEnabled = true;
            this.txt_供应商IME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_供应商IME.Location = new System.Drawing.Point(3, 6);
            this.txt_供应商IME.Name = "txt_供应商IME";
            this.txt_供应商IME.Size = new System.Drawing.Size(64, 15);
            this.txt_供应商IME.TabIndex = 1;
            // 
            // txt_供应商
            // 
            this.txt_供应商.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.LineColor = System.Drawing.Color.Blue;
            this.txt_供应商.Location = new System.Drawing.Point(99, 0);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(140, 23);
            this.txt_供应商.TabIndex = 34;
            this.txt_供应商.MouseEnter += new System.EventHandler(this.txt_供应商_MouseEnter);
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Location = new System.Drawing.Point(65, 0);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(35, 23);
            this.btn_供应商.TabIndex = 35;
            this.btn_供应商.Text = "...";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // balloonTip_供应商
            // 
            this.balloonTip_供应商.AntiAlias = true;
            this.balloonTip_供应商.InitialDelay = 1000;
            this.balloonTip_供应商.ShowCloseButton = false;
            // 
            // MyChooseSupplier
            // 
            this.Controls.Add(this.btn_供应商);
            this.Controls.Add(this.txt_供应商);
            this.Controls.Add(this.txt_供应商IME);
            this.Name = "MyChooseSupplier";
            this.Size = new System.Drawing.Size(240, 23);
            this.Load += new System.EventHandler(this.MyChooseSupplier_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private Frame.MyControls.LableLine txt_供应商;
        public DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        public DevComponents.DotNetBar.ButtonX btn_供应商;
    }
}
