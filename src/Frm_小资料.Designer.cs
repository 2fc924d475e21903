namespace Common
{
    partial class Frm_小资料
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dgv_小资料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_小资料)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_小资料);
            this.panel_Main.Controls.SetChildIndex(this.dgv_小资料, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_添加);
            this.panel_Bottom.Controls.Add(this.btn_修改);
            this.panel_Bottom.Controls.Add(this.btn_删除);
            // 
            // dgv_小资料
            // 
            this.dgv_小资料.AllowUserToAddRows = false;
            this.dgv_小资料.AllowUserToDeleteRows = false;
            this.dgv_小资料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_名称,
            this.col_序号});
            this.dgv_小资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_小资料.MultiSelect = false;
            this.dgv_小资料.Name = "dgv_小资料";
            this.dgv_小资料.ReadOnly = true;
            this.dgv_小资料.RowHeadersWidth = 25;
            this.dgv_小资料.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_小资料.TabIndex = 0;
            // 
            // col_名称
            // 
            this.col_名称.HeaderText = "名称";
            this.col_名称.Name = "col_名称";
            this.col_名称.Width = 250;
            // 
            // col_序号
            // 
            this.col_序号.HeaderText = "序号";
            this.col_序号.Name = "col_序号";
            // 
            // btn_添加
            // 
            this.btn_添加.Location = new System.Drawing.Point(8, 10);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(70, 30);
            this.btn_添加.TabIndex = 2;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(84, 10);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(70, 30);
            this.btn_修改.TabIndex = 3;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(160, 10);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(70, 30);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // Frm_小资料
            // 
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Name = "Frm_小资料";
            this.Load += new System.EventHandler(this.Frm_小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_小资料)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_小资料;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_序号;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
    }
}
