/*
 * A dialog that adds or renames one customer category node. The caller sets _isNew, _EditTypeID
 * and _ParentType before showing it. On Load the caption is set, and in edit mode the name and
 * code are loaded by ID. OK checks for a non-empty, non-duplicate name, then builds or reloads
 * _oCustomerTree and closes with DialogResult.OK. The caller then reads _oCustomerTree, and Escape
 * cancels.
 */
using System; 
using System.Windows.Forms;

using Parameters; 
using Frame; 
using DevComponents.DotNetBar;

namespace Common 
{ 
		/// <summary>
		/// 往来单位分类编辑
		/// </summary>
	public class FrmD_CustomerTree : FrmBaseDialog
	{
		public FrmD_CustomerTree() : base ()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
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
			// btn_Ok
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 146);
			this.panel_Bottom.Size = new System.Drawing.Size(401, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(160, 0);
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(-82, 5);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(401, 40);
			this.lb_Caption.Text = "商品单位";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(391, 0);
			this.panel_Close.Size = new System.Drawing.Size(10, 40);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(401, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.txt_编号);
			this.panel_Main.Controls.Add(this.txt_名称);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Size = new System.Drawing.Size(401, 190);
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(50, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = "名称:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(50, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 6;
			this.label2.Text = "编号:";
			// 
			// txt_名称
			// 
			// 
			// 
			// 
			this.txt_名称.Border.Class = "TextBoxBorder";
			this.txt_名称.FocusHighlightEnabled = true;
			this.txt_名称.Location = new System.Drawing.Point(91, 63);
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.Size = new System.Drawing.Size(265, 23);
			this.txt_名称.TabIndex = 7;
			// 
			// txt_编号
			// 
			// 
			// 
			// 
			this.txt_编号.Border.Class = "TextBoxBorder";
			this.txt_编号.Location = new System.Drawing.Point(91, 100);
			this.txt_编号.Name = "txt_编号";
			this.txt_编号.ReadOnly = true;
			this.txt_编号.Size = new System.Drawing.Size(265, 23);
			this.txt_编号.TabIndex = 8;
			// 
			// FrmD_CustomerTree
			// 
			this.ClientSize = new System.Drawing.Size(401, 230);
			this.KeyPreview = true;
			this.Name = "FrmD_CustomerTree";
			this.Text = "往来单位";
			this.Load += new System.EventHandler(this.FrmD_CustomerTree_Load);
			this.Shown += new System.EventHandler(this.FrmD_CustomerTree_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_CustomerTree_KeyDown);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 私有变量

		/// <summary>
		/// A null _ParentType makes a root node, whose 上级ID is 0.
		/// </summary>
		public bool _isNew = true;
		public int _EditTypeID = 0;
		public o_CustomerTree _ParentType;
		public o_CustomerTree _oCustomerTree;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;
		#endregion 

		#region 相关事件

		private void FrmD_CustomerTree_Load(object sender, System.EventArgs e)
		{
			if(_isNew)
			{
				this.lb_Caption.Text = "新增往来单位";
				this.txt_编号.Text="";
			}
			else
			{
				this.lb_Caption.Text = "编辑往来单位";

				o_CustomerTree t_oCus= (o_CustomerTree)Parameters.biz_CustomerTree.Query_oByID(_EditTypeID.ToString());

				if(t_oCus != null)
				{
					this.txt_名称.Text=t_oCus.名称;
					this.txt_编号.Text=t_oCus.分类编号;
				}
			}

			txt_名称.Focus();

		}

		private void btn_Ok_Click(object sender,EventArgs e)
		{
			
				#region 空值检测
				if(this.txt_名称.Text.Trim() == "")
				{
					MessageBox.Show("请输入名称！","提示：",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				
					return;
				}
		
				#endregion
			

			
			if(_isNew)
			{
				_oCustomerTree=new Parameters.o_CustomerTree();
				_oCustomerTree.上级ID=_ParentType==null?0:_ParentType.分类ID;
				_oCustomerTree.名称=txt_名称.Text;
				_oCustomerTree.分类编号 =  new db_CustomerTree().Get新编号(_ParentType);
	

				if(biz_CustomerTree.is名称重复(_oCustomerTree))
				{
						MessageBox.Show("往来单位已重复添加！","提示：",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txt_名称.Focus();
						return;
				}

				// The descending order returns the row with the highest 序号, so a new node gets
				// max+1 (7 becomes 8), or 1 if the table is empty.
				Parameters.o_CustomerTree t_oCusTree=(o_CustomerTree)Parameters.biz_CustomerTree.Query_oByCond("1=1 order by 序号 desc");
				if(!(t_oCusTree==null))
				{
					_oCustomerTree.序号 = t_oCusTree.序号+1;
				}
				else
				{
					_oCustomerTree.序号 = 1;
				}
			}
			else
			{
				// Editing changes only 名称; 分类编号 and 序号 keep their stored values.
				_oCustomerTree=(o_CustomerTree)Parameters.biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
				_oCustomerTree.名称=this.txt_名称.Text;
				
				if(biz_CustomerTree.is名称重复(_oCustomerTree))
				{
					MessageBox.Show("往来单位已重复添加！","提示：",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
					txt_名称.Focus();
					return;

				}

			}

			// btn_Ok has DialogResult None, so the dialog closes only here, after every check has
			// passed.
			this.DialogResult = DialogResult.OK;
			
		}


		#endregion

		#region 库Key相关事件

		private void FrmD_CustomerTree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
				this.DialogResult = DialogResult.Cancel;
		}

		#endregion

		/// <summary>
		/// Focus is set again here because a Focus call during Load can be lost before the form is
		/// visible.
		/// </summary>
		private void FrmD_CustomerTree_Shown(object sender, System.EventArgs e)
		{
			txt_名称.Focus();
		}
	}
}
