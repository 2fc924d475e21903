/*
 * Modal picker that lists the catalogue items of the class named in s_小资料分类名 in a read-only,
 * single-row grid. Load binds the query result to the grid. OK or a double-click copies the
 * selected row's bound item into out_选中的权限项 and closes with OK, while Cancel closes with Cancel.
 * Callers should read out_选中的权限项 only after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;
using Parameters;
namespace Common
{
    public class FrmD_权限组项 : FrmBaseDialog
    {
        #region 变量、事件方法
        /// <summary>
        /// Stays null until OK takes a row.
        /// </summary>
        Parameters.o_doc_small_items _选中的权限项;
        /// <summary>
        /// The item chosen with OK; it is set only when a row was selected.
        /// </summary>
        public Parameters.o_doc_small_items out_选中的权限项
        {
            get { return _选中的权限项; }
            set { _选中的权限项 = value; }
        }
        /// <summary>
        /// The catalogue class name whose items this dialog lists.
        /// </summary>
        string s_小资料分类名 = "权限组";
        public FrmD_权限组项()
        {
            InitializeComponent();
            this.lb_Caption.Text = this.Text = ("权限列表");
        }
        private void FrmD_权限组项_Load(object sender, EventArgs e)
        {
            // 避免初始化有误。
            this.dgv_权限组明细.AutoGenerateColumns = false;

            refrush_权限组();

        }
        /// <summary>
        /// Reloads the grid from the class name in s_小资料分类名 and is called once, from Load.
        /// </summary>
        void refrush_权限组()
        {
            // A null or invalid query result leaves the grid empty instead of showing stale rows.
            Parameters.os_doc_small_items obj_返回 = Parameters.biz_doc_small_items.QueryByClass(s_小资料分类名);
            if (obj_返回 != null && obj_返回.isValid)
                this.dgv_权限组明细.DataSource = obj_返回.objs;
            else
                this.dgv_权限组明细.DataSource = null;
        }
        #endregion
        #region 按钮方法
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, at most one row is selected; with none
            // selected the dialog stays open and the previous selection is kept.
            if (this.dgv_权限组明细.SelectedRows.Count > 0)
                out_选中的权限项 = (Parameters.o_doc_small_items)this.dgv_权限组明细.SelectedRows[0].DataBoundItem;
            else
                return;

            // Setting DialogResult closes a modal dialog, so it is set only after a row has been
            // taken.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgv_权限组明细_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid, headers or empty area included, is treated like
            // OK.
            btn_Ok_Click(null, null);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds designer-created components, which Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_权限组明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the handlers and lays out the grid inside panel_Main. The fixed sizes come from a
        /// client area of 429 by 343.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_权限组明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_权限组明细)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(429, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(188, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(305, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(429, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_权限组明细);
            this.panel_Main.Size = new System.Drawing.Size(429, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_权限组明细, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(429, 40);
            // 
            // dgv_权限组明细
            // 
            this.dgv_权限组明细.AllowUserToAddRows = false;
            this.dgv_权限组明细.AllowUserToDeleteRows = false;
            this.dgv_权限组明细.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_权限组明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column1});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_权限组明细.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_权限组明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_权限组明细.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_权限组明细.HighlightSelectedColumnHeaders = false;
            this.dgv_权限组明细.Location = new System.Drawing.Point(0, 0);
            this.dgv_权限组明细.MultiSelect = false;
            this.dgv_权限组明细.Name = "dgv_权限组明细";
            this.dgv_权限组明细.ReadOnly = true;
            this.dgv_权限组明细.RowHeadersWidth = 25;
            this.dgv_权限组明细.RowTemplate.Height = 23;
            this.dgv_权限组明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_权限组明细.Size = new System.Drawing.Size(429, 259);
            this.dgv_权限组明细.StandardTab = true;
            this.dgv_权限组明细.TabIndex = 8;
            this.dgv_权限组明细.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_权限组明细_MouseDoubleClick);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "";
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "";
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;
            // 
            // FrmD_权限组项
            // 
            this.ClientSize = new System.Drawing.Size(429, 343);
            this.Name = "FrmD_权限组项";
            this.Load += new System.EventHandler(this.FrmD_权限组项_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_权限组明细)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
