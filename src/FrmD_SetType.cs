/*
 * A dialog that lets the user pick one of four sale-price kinds from a drop-down and keeps the
 * choice in a public field. On load, the combo box is filled from the Type_销售价格 enum and a grey
 * caption label gets its text from global_Set. Clicking OK turns the combo text back into an enum
 * value. Get_销售价格 returns the matching price from a goods item's base unit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_SetType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Get_销售价格 switches on these members, so a new member falls to the default case and yields
        /// 0 until a case is added for it.
        /// </summary>
        public enum Type_销售价格
        {
            售价 = 2,
            参考售价 = 3,
            普通限价 = 5,
            最低限价 = 6

        }

        /// <summary>
        /// Stays 售价 until btn_Ok_Click overwrites it with the user's pick.
        /// </summary>
        public Type_销售价格 _type_销售价格 = Type_销售价格.售价;

        private System.ComponentModel.IContainer components = null;
        private MyComboBox cb_统一售价列表;
        private System.Windows.Forms.Label lb_选择统一售价类型1;
        private System.Windows.Forms.Label lb_售价自定义说明;

        public FrmD_SetType()
        {
            InitializeComponent();

        }


        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmD_SetType_Load(object sender, EventArgs e)
        {
            //选择统一售价类型
            Frame.biz_Enum.DataBindings(cb_统一售价列表, typeof(Type_销售价格));
            //统一售价类型
            lb_售价自定义说明.Text = global_Set.return_别名_参考售价说明(true);
        }

        #region 确认，关闭等按钮事件
        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The combo's displayed text must match an entry that DataBindings put in the list for
            // the parse back to the enum to work.
            _type_销售价格 = (Type_销售价格)Frame.biz_Enum.GetType(typeof(Type_销售价格), cb_统一售价列表.Text);
            return;
        }

        #endregion

        /// <summary>
        /// Returns 0 for a null goods, for a goods with no base unit, or for an unlisted type.
        /// Otherwise it returns the chosen price field of the base unit; for example, 参考售价 returns
        /// 参考售价1.
        /// </summary>
        public decimal Get_销售价格(Type_销售价格 type, Parameters.o_Goods oGoods)
        {
            if (oGoods == null)
            {
                return 0;
            }
            Parameters.o_GoodsUnit oGUnit = null;
            int? 商品ID = oGoods.商品ID;
            oGUnit = biz_GoodsUnit.get_oBy基本单位(商品ID.ToString());
            if (oGUnit == null)
            {
                return 0;
            }
            
            switch (type)
            {
                case Type_销售价格.售价:
                    {
                        return oGUnit.售价;
                    }
                case Type_销售价格.参考售价:
                    {
                        return oGUnit.参考售价1;
                    }
                case Type_销售价格.普通限价:
                    {
                        return oGUnit.普通限价;
                    }
                case Type_销售价格.最低限价:
                    {
                        return oGUnit.最低限价;
                    }
                default:
                    return 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reuses the base dialog's panels and OK button, and wires btn_Ok_Click and the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_选择统一售价类型1 = new System.Windows.Forms.Label();
            this.lb_售价自定义说明 = new System.Windows.Forms.Label();
            this.cb_统一售价列表 = new MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 82);
            this.panel_Bottom.Size = new System.Drawing.Size(359, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(118, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(235, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(359, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_售价自定义说明);
            this.panel_Main.Controls.Add(this.cb_统一售价列表);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new System.Drawing.Size(359, 126);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_统一售价列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_售价自定义说明, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(359, 40);
            this.lb_Caption.Text = "";
            // 
            // lb_选择统一售价类型1
            // 
            this.lb_选择统一售价类型1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = System.Drawing.Color.Transparent;
            this.lb_选择统一售价类型1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_选择统一售价类型1.Location = new System.Drawing.Point(63, 21);
            this.lb_选择统一售价类型1.Name = "lb_选择统一售价类型1";
            this.lb_选择统一售价类型1.Size = new System.Drawing.Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = "";
            // 
            // lb_售价自定义说明
            // 
            this.lb_售价自定义说明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_售价自定义说明.AutoSize = true;
            this.lb_售价自定义说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_售价自定义说明.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_售价自定义说明.ForeColor = System.Drawing.Color.Gray;
            this.lb_售价自定义说明.Location = new System.Drawing.Point(69, 48);
            this.lb_售价自定义说明.Name = "lb_售价自定义说明";
            this.lb_售价自定义说明.Size = new System.Drawing.Size(17, 12);
            this.lb_售价自定义说明.TabIndex = 112;
            this.lb_售价自定义说明.Text = "";
            this.lb_售价自定义说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_统一售价列表
            // 
            this.cb_统一售价列表.Add_Space = true;
            this.cb_统一售价列表.allowDown = true;
            this.cb_统一售价列表.allowEnter = true;
            this.cb_统一售价列表.allowUp = true;
            this.cb_统一售价列表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统一售价列表.ContentType = EnumContentType.none;
            this.cb_统一售价列表.DisplayMember = "";
            this.cb_统一售价列表.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统一售价列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统一售价列表.FormattingEnabled = true;
            this.cb_统一售价列表.ItemHeight = 17;
            this.cb_统一售价列表.Location = new System.Drawing.Point(131, 17);
            this.cb_统一售价列表.MaxLength = 80;
            this.cb_统一售价列表.Name = "cb_统一售价列表";
            this.cb_统一售价列表.option = "";
            this.cb_统一售价列表.shopID = 0;
            this.cb_统一售价列表.Size = new System.Drawing.Size(150, 23);
            this.cb_统一售价列表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统一售价列表.TabIndex = 83;
            // 
            // FrmD_SetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 166);
            this.Name = "FrmD_SetType";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SetType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
