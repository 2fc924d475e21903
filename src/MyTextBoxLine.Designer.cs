namespace Common
{
    partial class MyTextBoxLine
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
            this.txtBox = new Frame.TextNumBox();
            this.label = new Frame.MyControls.LableLine(this.components);
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.allowDown = true;
            this.txtBox.allowEnter = true;
            this.txtBox.AllowNegative = true;
            this.txtBox.allowUp = true;
            this.txtBox.Border.Class = "";
            this.txtBox.DecimalPlaces = 0;
            this.txtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBox.FocusHighlightEnabled = true;
            this.txtBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBox.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.@null;
            this.txtBox.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txtBox.Location = new System.Drawing.Point(0, 0);
            this.txtBox.MaxLength = 20;
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(80, 21);
            this.txtBox.TabIndex = 36;
            this.txtBox.Visible = false;
            this.txtBox.MouseLeave += new System.EventHandler(this.txtBox_MouseLeave);
            this.txtBox.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
            // 
            // label
            // 
            this.label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.label.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.label.BackgroundStyle.BorderBottomWidth = 1;
            this.label.BackgroundStyle.Class = "";
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.LineColor = System.Drawing.Color.Blue;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(80, 23);
            this.label.TabIndex = 34;
            this.label.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // MyTextBoxLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.label);
            this.Name = "MyTextBoxLine";
            this.Size = new System.Drawing.Size(80, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private Frame.MyControls.LableLine label;
        private Frame.TextNumBox txtBox;


    }
}
