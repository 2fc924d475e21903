/*
 * Builds one query condition row: a column name label, an operator drop-down and a value box.
 * Assigning columnMsg refills the operator list and input type by the column's data type, while
 * setting is_OR turns the row into a bare "或" label by hiding the operator and value editors.
 * Hovering the name shows the delete mark, and a press near the name's left edge removes the row
 * from its parent and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public partial class MagicCond : UserControl
    {
        private columnMsg _columnMsg;
        private bool _is_OR;
        public columnMsg columnMsg
        {
            get { return _columnMsg; }
            set
            {
                // The field is stored before the refresh because set控件数据类型 reads
                // _columnMsg.data_Type.
                _columnMsg = value;
                set控件数据类型();
            }
        }
        public bool is_OR
        {
            get { return _is_OR; }
            set
            {
                _is_OR = value;
                set控件_或状态(_is_OR);
            }
        }

        public MagicCond()
        {
            InitializeComponent();
            // Until a columnMsg is assigned, the combo holds the full designer list, so index 0
            // selects 等于.
            this.cb_符号.SelectedIndex = 0;
        }

        #region 设置条件_为Or条件时
        /// <summary>
        ///  设置条件_为Or条件时
        /// </summary>
        /// <param name="isOR"></param>
        private void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                lb_列名.Text = "或";
            }

            // Passing false shows the three editors again but leaves lb_列名.Text unchanged.
            cb_符号.Visible = !isOR;
            txt_条件值.Visible = !isOR;
            lb_盖住cb.Visible = !isOR;
        }


        #endregion

        #region 根据数据类型赋值

        /// <summary>
        /// 根据数据类型赋值
        /// </summary>
        private void set控件数据类型()
        {
            // The operator list is rebuilt for each column type. Any type other than decimal,
            // Double, int, string or DateTime leaves the list empty and no operator is selected.
            this.cb_符号.Items.Clear();
            // The three type tests are separate ifs, but the types differ, so at most one branch
            // adds items; only these numeric types switch the value box to number input.
            if (_columnMsg.data_Type == typeof(decimal) ||
                _columnMsg.data_Type == typeof(Double) || _columnMsg.data_Type == typeof(int)
                )
            {
                this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于});


                txt_条件值.InputType = Frame.TextNumBox.enumInputType.number;
            }
            if (_columnMsg.data_Type == typeof(string))
            {
                this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含});


                txt_条件值.InputType = Frame.TextNumBox.enumInputType.text;
            }
            // Dates get the same comparisons as numbers but keep text input.
            if (_columnMsg.data_Type == typeof(DateTime))
            {
                this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于});


                txt_条件值.InputType = Frame.TextNumBox.enumInputType.text;
            }
            if (this.cb_符号.Items.Count > 0)
            {
                this.cb_符号.SelectedIndex = 0;
            }
        }
        #endregion

        #region  点击移除某个查询条件
        /// <summary>
        /// 鼠标进入列名时显示删除条件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = true;
        }

        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            // The delete mark lies on the name: moving onto it is no leave; leaving the mark comes here too.
            if (!lb_列名.ClientRectangle.Contains(lb_列名.PointToClient(Cursor.Position)))
                this.btn_删除条件.Visible = false;

        }

        #endregion

        /// <summary>
        /// 点击移除某个查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // X is relative to the sender: a press at X=10 on the name removes the row, at X=40
            // nothing happens, and on the 14-pixel-wide delete mark every press qualifies.
            if (e.X <= 16)
            {
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // The cover label sits over the right 16 pixels of the combo, so pressing it opens the
            // list.
            cb_符号.DroppedDown = true;
        }
    }
}
