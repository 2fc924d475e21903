/*
 * Shows a combo box's current text in a label-style line control and swaps the combo box in only
 * while the user is pointing at it. Both children dock to fill the same area; the combo box is
 * added first, so it sits on top, but it starts hidden. Entering the label reveals the combo box
 * unless read state is set, and leaving it or changing the selection hides it again. Load,
 * selection and visibility changes, and the public setters all copy the combo box's Text into the
 * label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class MyComboxLabel : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the selected text while the combo box is hidden; its MouseEnter is the only way
        /// the combo box gets shown.
        /// </summary>
        private Frame.MyControls.LableLine txtBox;
        /// <summary>
        /// Holds the items, selection and value; the label only mirrors its Text.
        /// </summary>
        private MyComboBox myCombox;

        public MyComboxLabel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBox = new Frame.MyControls.LableLine(this.components);
            this.myCombox = new MyComboBox();
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.BackColor = System.Drawing.Color.Transparent;
            this.txtBox.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBox.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txtBox.BackgroundStyle.BorderBottomWidth = 1;
            this.txtBox.BackgroundStyle.Class = "";
            this.txtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBox.LineColor = System.Drawing.Color.Blue;
            this.txtBox.Location = new System.Drawing.Point(0, 0);
            this.txtBox.Margin = new System.Windows.Forms.Padding(0);
            this.txtBox.Name = "txtBox";
            this.txtBox.PaddingLeft = 3;
            this.txtBox.PaddingTop = 2;
            this.txtBox.Size = new System.Drawing.Size(90, 23);
            this.txtBox.TabIndex = 9;
            this.txtBox.MouseEnter += new System.EventHandler(this.txtBox_MouseEnter);
            // 
            // myCombox
            // 
            this.myCombox.Add_Space = false;
            this.myCombox.allowDown = true;
            this.myCombox.allowEnter = true;
            this.myCombox.allowUp = true;
            this.myCombox.ContentType = EnumContentType.none;
            this.myCombox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.myCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myCombox.FormattingEnabled = true;
            this.myCombox.ItemHeight = 17;
            this.myCombox.Location = new System.Drawing.Point(0, 0);
            this.myCombox.Margin = new System.Windows.Forms.Padding(0);
            this.myCombox.Name = "myCombox";
            this.myCombox.option = "";
            this.myCombox.shopID = 0;
            this.myCombox.Size = new System.Drawing.Size(90, 23);
            this.myCombox.TabIndex = 3;
            this.myCombox.Visible = false;
            this.myCombox.SelectedIndexChanged += new System.EventHandler(this.myCombox_SelectedIndexChanged);
            this.myCombox.VisibleChanged += new System.EventHandler(this.myCombox_VisibleChanged);
            this.myCombox.MouseLeave += new System.EventHandler(this.myCombox_MouseLeave);
            // 
            // MyComboxLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myCombox);
            this.Controls.Add(this.txtBox);
            this.Name = "MyComboxLabel";
            this.Size = new System.Drawing.Size(90, 23);
            this.Load += new System.EventHandler(this.MyComboxLabel_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 是否只读状态;如果是只读则不显示下拉框
        /// </summary>
        [Description("是否只读状态;如果是只读则不显示下拉框")]
        public bool isReadState { get { return _isReadState; } set { _isReadState = value; } }
        /// <summary>
        /// Read only when the mouse handlers run, so setting it while the combo box is showing does
        /// not hide it.
        /// </summary>
        private bool _isReadState = false;


        /// <summary>
        /// MyComBox 的Option设置
        /// </summary>
        [Description("MyComBox 的Option设置")]
        public string comboxOption { get { return myCombox.option; } set { myCombox.option = value; } }

        /// <summary>
        /// MyComBox 的ContentType设置
        /// </summary>
        [Description("MyComBox 的ContentType设置")]
        public EnumContentType comboxContentType { get { return myCombox.ContentType; } set { myCombox.ContentType = value; } }

        /// <summary>
        /// true表示默认选中第一个,如果数据集为空,则忽略索引
        /// </summary>
        public bool isSetComboxDefaultIndex { get { return _isSetComboxDefaultIndex; } set { _isSetComboxDefaultIndex = value; } }
        [Description("true表示默认选中第一个")]
        private bool _isSetComboxDefaultIndex = false;

        /// <summary>
        /// label背景色
        /// </summary>
        [Description("label背景色")]
        public Color labelBackColor { get { return this.txtBox.BackColor; } set { this.txtBox.BackColor = value; } }

        /// <summary>
        /// 设置Combox SelectIndex
        /// </summary>
        [Description("设置Combox SelectIndex")]
        public int comboxSelectIndex
        {
            get { return this.myCombox.SelectedIndex; }
            set
            {
                // With no items the setter does nothing, so an index set before data is loaded is
                // lost rather than applied later.
                if (this.myCombox.Items.Count == 0) return;
                // Values outside -1 to Count-1 throw from ComboBox; -1 clears the selection and
                // leaves the label empty.
                this.myCombox.SelectedIndex = value;
                // Refreshed here as well because the SelectedIndexChanged handler only fires when
                // the index actually changes.
                this.setTextFromComBox();
            }
        }

        /// <summary>
        /// 设置下拉框的 DropDownStyle
        /// </summary>
        [Description("设置下拉框的 DropDownStyle")]
        public ComboBoxStyle comboxDropDownStyle { get { return this.myCombox.DropDownStyle; } set { this.myCombox.DropDownStyle = value; } }
        /// <summary>
        /// 获得MyCombox,防止没有暴露公开的属性和方法时调用.
        /// </summary>
        /// <returns></returns>
        public MyComboBox getMyComBox()
        {
            return this.myCombox;
        }

        /// <summary>
        /// MyComboxLabel  取出 MyComBox 的SelectedValue
        /// </summary>
        /// <returns></returns>
        public object getSelectValue()
        {
            return this.myCombox.SelectedValue;
        }
        /// <summary>
        /// 判断 MyComboxLabel 的SelectedValue 是否为空
        /// </summary>
        /// <returns></returns>
        public bool isSelectValueNull()
        {
            // True when nothing is selected, for example before data is loaded or after the index
            // is set to -1.
            if (this.myCombox.SelectedValue == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// MyComboxLabel 取出 MyComBox 的SelectedItem
        /// </summary>
        /// <returns></returns>
        public object getSelectObject()
        {
            return this.myCombox.SelectedItem;
        }
        /// <summary>
        /// MyComboxLabel 取出 MyComBox 的SelectedItem的名称
        /// </summary>
        /// <returns></returns>
        public string getSelectText()
        {
            return this.myCombox.Text;
        }

        /// <summary>
        /// 设置 MyCombox 的SelectValue值
        /// </summary>
        /// <param name="obj"></param>
        public void setSelectValue(object obj)
        {
            this.myCombox.SelectedValue = obj;
            // The label copies whatever Text the combo box ends up with, so a value it cannot
            // match does not show up in the label.
            this.setTextFromComBox();
        }

        /// <summary>
        /// 设置 MyComBox 的Text值
        /// </summary>
        /// <param name="str"></param>
        public void setText(string str)
        {
            this.myCombox.Text = str;
            // The label takes the combo box's resulting Text rather than str, so the two stay the
            // same.
            this.setTextFromComBox();
        }

        /// <summary>
        /// 当MyComBox 下拉框 SelectedIndexChanged事件触发时 重新设置 MyComBoxLabel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hiding raises VisibleChanged, which copies the text too, so the label is updated
            // before and after this line either way.
            if (isReadState == false) this.myCombox.Visible = false;
            this.setTextFromComBox();
        }

        /// <summary>
        /// 控件加载完成后设置默认索引并刷新显示文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyComboxLabel_Load(object sender, EventArgs e)
        {
            //通知自定义的ComBoxLabel控件已经加载完成进行初始化集合索引

            if (isSetComboxDefaultIndex && this.myCombox.Items.Count > 0) //如果设置了默认索引,则执行索引设置
            {
                // Applies only if items were added before Load fires; items added later do not get
                // a default selection.
                myCombox.SelectedIndex = 0;
            }
            setTextFromComBox();
        }

        /// <summary>
        /// 当鼠标进入编辑区时 将下拉框显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_MouseEnter(object sender, EventArgs e)
        {
            // In read state the combo box never appears, so the user cannot change the selection
            // with the mouse.
            if (isReadState == false) this.myCombox.Visible = true;
        }

        /// <summary>
        /// 当鼠标离开下拉框时 将下拉框变为不可见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myCombox_MouseLeave(object sender, EventArgs e)
        {
            // Hides as soon as the pointer leaves the combo box, and the label shows through
            // again.
            if (isReadState == false) this.myCombox.Visible = false;
        }

        /// <summary>
        /// MyComBox Visible 改变时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myCombox_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so the label is current whenever it becomes the visible
            // control.
            setTextFromComBox();
        }

        /// <summary>
        /// 根据MyComBox的Item 并设置到文本编辑框上
        /// </summary>
        void setTextFromComBox()
        {
            // Copies Text rather than SelectedValue; with DropDownList style this is the item's
            // display text, or empty when nothing is selected.
            this.txtBox.Text = this.myCombox.Text;
        }



    }
}
