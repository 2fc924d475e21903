namespace Common
{
    partial class FrmD_ChooseSupplier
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

        #region 窗体设计器代码

        private void InitializeComponent()
        {
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new System.Windows.Forms.TextBox();
            this.dgv_供应商 = new System.Windows.Forms.DataGridView();
            this.col_拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_供应商)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_供应商);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(12, 13);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(70, 10);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(160, 23);
            this.txt_拼音码.TabIndex = 0;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // dgv_供应商
            // 
            this.dgv_供应商.AllowUserToAddRows = false;
            this.dgv_供应商.AllowUserToDeleteRows = false;
            this.dgv_供应商.AutoGenerateColumns = false;
            this.dgv_供应商.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_拼音码,
            this.col_名称,
            this.col_联系人,
            this.col_电话});
            this.dgv_供应商.Location = new System.Drawing.Point(12, 40);
            this.dgv_供应商.MultiSelect = false;
            this.dgv_供应商.Name = "dgv_供应商";
            this.dgv_供应商.ReadOnly = true;
            this.dgv_供应商.RowHeadersVisible = false;
            this.dgv_供应商.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_供应商.Size = new System.Drawing.Size(476, 220);
            this.dgv_供应商.TabIndex = 1;
            this.dgv_供应商.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_供应商_CellDoubleClick);
            // 
            // col_拼音码
            // 
            this.col_拼音码.DataPropertyName = "SupplierCode";
            this.col_拼音码.HeaderText = "拼音码";
            this.col_拼音码.Name = "col_拼音码";
            this.col_拼音码.Width = 80;
            // 
            // col_名称
            // 
            this.col_名称.DataPropertyName = "名称";
            this.col_名称.HeaderText = "名称";
            this.col_名称.Name = "col_名称";
            this.col_名称.Width = 180;
            // 
            // col_联系人
            // 
            this.col_联系人.DataPropertyName = "SupplierContact";
            this.col_联系人.HeaderText = "联系人";
            this.col_联系人.Name = "col_联系人";
            this.col_联系人.Width = 90;
            // 
            // col_电话
            // 
            this.col_电话.DataPropertyName = "电话";
            this.col_电话.HeaderText = "电话";
            this.col_电话.Name = "col_电话";
            this.col_电话.Width = 110;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择供应商";
            // 
            // FrmD_ChooseSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Name = "FrmD_ChooseSupplier";
            this.Text = "选择供应商";
            this.Load += new System.EventHandler(this.FrmD_ChooseSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_供应商)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.TextBox txt_拼音码;
        private System.Windows.Forms.DataGridView dgv_供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_电话;
    }
}
