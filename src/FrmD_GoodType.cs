/*
 * Dialog for creating or renaming a goods category. Before showing it, the caller sets _isNew,
 * _EditTypeID and _ParentType, and Load reads these to fill the name and code boxes. On OK the
 * name must be non-blank and not a duplicate. The built or reloaded category is then left in
 * _oGoodsType with DialogResult OK, and nothing here stores it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
namespace Common
{
	/// <summary>
	/// FrmD_GoodType 的摘要说明。
	/// </summary>
	public class FrmD_GoodType : FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;

		public FrmD_GoodType()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Defaults to creation mode; an edit caller must clear it and set _EditTypeID before
			// Load runs.
			_isNew=true;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
        private TextBoxX txt_名称;
        private TextBoxX txt_编号;
		public bool _isNew;
		public int	_EditTypeID;
		/// <summary>
		/// Null makes the new category top level, with parent ID 0.
		/// </summary>
		public o_GoodsType _ParentType;
		public o_GoodsType _oGoodsType;
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(363, 186);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(363, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(363, 40);
            this.lb_Caption.Text = "类别编辑窗体";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(353, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-82, 5);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 142);
            this.panel_Bottom.Size = new System.Drawing.Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(122, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "编号：";
            // 
            // txt_名称
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new System.Drawing.Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new System.Drawing.Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new System.Drawing.Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_GoodType
            // 
            this.ClientSize = new System.Drawing.Size(363, 226);
            this.KeyPreview = true;
            this.Name = "FrmD_GoodType";
            this.Text = "类别编辑窗体";
            this.Load += new System.EventHandler(this.FrmD_GoodType_Load);
            this.Shown += new System.EventHandler(this.FrmD_GoodType_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_GoodType_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		//绑定
		private void FrmD_GoodType_Load(object sender, System.EventArgs e)
		{
			o_GoodsType oc=null;
			if(!this._isNew)
			{
                this.lb_Caption.Text = "类别维护窗体";
				// In edit mode, if no record is found the boxes stay empty.
				oc=biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (oc != null)
                {
                    txt_名称.Text = oc.名称;
                    txt_编号.Text = oc.分类编号;
                }
			}
			else
			{
                this.lb_Caption.Text = "类别创建窗体";
                txt_编号.Text = "";
			}
            txt_名称.Focus();
			
		}
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
            // Whitespace-only names count as empty.
            if(txt_名称.Text.Trim()=="")
			{
                MessageBox.Show("类别名称不能空值!","提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(this._isNew)//创建
			{
				o_GoodsType oc=new o_GoodsType();
                oc.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
				oc.名称=this.txt_名称.Text;
				if(biz_GoodsType.is名称重复(oc))
				{
                    MessageBox.Show("类别名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
					return;
				}
				// The code is generated from the parent, so the user never types it and the code
				// box is read-only.
				oc.分类编号=new db_GoodsType().Get新编号(_ParentType);
                o_GoodsType last = biz_GoodsType.Query_oByCond("QUERY_CONDITION");
                // The sequence number follows the queried record, so 4 gives 5; with no record it
                // starts at 1.
                oc.序号 = last == null ? 1 : last.序号 + 1;
				this._oGoodsType=oc;
				// Setting DialogResult closes the dialog, while btn_Ok itself returns None so
				// failed checks keep it open.
				this.DialogResult=DialogResult.OK;
				return;
			}
			if(!this._isNew)//修改
			{
				// Editing reloads by ID rather than reusing Load's copy, then changes only the
				// name.
				_oGoodsType=biz_GoodsType.Query_oByID(_EditTypeID.ToString());
				if(_oGoodsType==null)
				{
					MessageBox.Show("没有选择要操作的对象!");
					return;
				}
				_oGoodsType.名称=this.txt_名称.Text;
                if (biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show("类别名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
				this.DialogResult=DialogResult.OK;
			}
		}

		private void FrmD_GoodType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
			{
				this.DialogResult=DialogResult.Cancel;
			}
		}

		private void FrmD_GoodType_Shown(object sender, EventArgs e)
		{
            txt_名称.Focus();
        }
	}
}
