/*
 * Handles the goods dialog's unit-grid clicks, arrow-key movement between grid cells, info links,
 * renaming of four custom property captions and the OK button's save sequence. Clicking column 12
 * leaves at most one default row, and clicking column 9 flips a row's stop flag along with its
 * editability. A caption rename writes to a pair of labels, saves all four names together through
 * BaseText, then reloads captions and visibility. On OK, basic info and units are checked and
 * duplicate barcodes trigger a warning. Goods and units are then written in one transaction, and
 * the picture is saved afterwards. The dialog returns OK only if every step succeeds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using RightManage;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {      

        private void dgv_GoodsUnit_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks give negative indices, so row headers, column headers and an empty
            // grid are all ignored.
            if (e.ColumnIndex < 0)
                return;
            if (e.RowIndex < 0)
                return;
            if (dgv_GoodsUnit.Rows.Count < 1)
                return;

            if (e.ColumnIndex == 12)//默认列，只能有一行为默认
            {
                int int_原默认 = 0;
                // If the clicked row was already default (1), every row is cleared and the row
                // gets 1-1=0, leaving no default; if it was 0, it becomes the only row with 1.
                int_原默认 = Convert.ToInt32(dgv_GoodsUnit.Rows[e.RowIndex].Cells[12].Value);
                for (int i = 0; i < dgv_GoodsUnit.Rows.Count; i++)//将所有行的默认清空
                {
                    dgv_GoodsUnit.Rows[i].Cells[12].Value = 0;
                }
                dgv_GoodsUnit.Rows[e.RowIndex].Cells[12].Value = 1 - int_原默认;
            }

            if (e.ColumnIndex == 9)//停用列
            {
                // The first row can never be stopped.
                if (e.RowIndex == 0)
                {
                    MessageBox.Show("第一行不能修改！");
                    return;
                }
                // A row whose Tag converts to true is locked, and the stop cell's tooltip holds
                // the message shown instead of toggling.
                if (Convert.ToBoolean(dgv_GoodsUnit.Rows[e.RowIndex].Tag))
                {
                    MessageBox.Show(dgv_GoodsUnit.Rows[e.RowIndex].Cells[9].ToolTipText);
                    return;
                }
                // Convert.ToInt32 turns the stored bool into 0 or 1. For example, false gives 0,
                // which flips to 1, so the cell is stored as true and setDgv_行只读 receives false.
                int stop = Convert.ToInt32(dgv_GoodsUnit.Rows[e.RowIndex].Cells[9].Value);
                stop = 1 - stop;
                dgv_GoodsUnit.Rows[e.RowIndex].Cells[9].Value = stop == 1;
                setDgv_行只读(e.RowIndex, stop == 0);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                // Left and Right move across the unit grid's cells even while a cell is being
                // edited, instead of moving the caret inside the editor; keys outside the grid,
                // and all other keys, go on to the form's own handling.
                if (dgv_GoodsUnit.IsCurrentCellInEditMode || dgv_GoodsUnit.Focused)
                {
                    DgvHelper.MoveCurrentCell(dgv_GoodsUnit, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_GoodsUnit.IsCurrentCellInEditMode || dgv_GoodsUnit.Focused)
                {
                    DgvHelper.MoveCurrentCell(dgv_GoodsUnit, 1, false);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The text shown is whatever string was stored in the clicked link's LinkData.
            string messageLB = (e.Link.LinkData as string);
            MessageBox.Show(messageLB);
        }

        private void lb_关于单位说明_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string mess_说明 = e.Link.LinkData as string;

            MessageBox.Show(mess_说明);
        }

        private void lb_参考价改名_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmD_参考价改名 f = new FrmD_参考价改名();

            // Reference price names in the grid are refreshed only when the rename dialog returns
            // OK.
            if (f.ShowDialog() == DialogResult.OK)
            {
                setDgv_参考价名称_别名();
            }


        }

        private void btn_自定义1_Click(object sender, EventArgs e)
        {
            // After the rename attempt, every caption is reloaded from BaseText, so the labels
            // show the stored names whether or not the save succeeded.
            do_改别名(ref lb_自定义1, ref lb_自定义11, lb_自定义1.Text);
            show_初始化别名显示();
        }

        private void btn_自定义2_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义2, ref lb_自定义22, lb_自定义2.Text);
            show_初始化别名显示();
        }

        private void btn_自定义3_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义3, ref lb_自定义33, lb_自定义3.Text);
            show_初始化别名显示();
        }

        private void btn_自定义4_Click(object sender, EventArgs e)
        {
            do_改别名(ref lb_自定义4, ref lb_自定义44, lb_自定义4.Text);
            show_初始化别名显示();
        }

        private void show_初始化别名显示()
        {
            lb_自定义1.Text = Common.BaseText.SchemaName1;
            lb_自定义11.Text = Common.BaseText.SchemaName1;

            lb_自定义2.Text = Common.BaseText.SchemaName2;
            lb_自定义22.Text = Common.BaseText.SchemaName2;

            lb_自定义3.Text = Common.BaseText.SchemaName3;
            lb_自定义33.Text = Common.BaseText.SchemaName3;


            lb_自定义4.Text = Common.BaseText.SchemaName4;
            lb_自定义44.Text = Common.BaseText.SchemaName4;
                        

            // Each label and its matching text box share one settings key, and both stay visible
            // when the key is absent, since the default is true.
            lb_自定义1.Visible = Frame.Printset_M.ReadValue("ExtendProperty1", true);
            lb_自定义2.Visible = Frame.Printset_M.ReadValue("ExtendProperty2", true);
            lb_自定义3.Visible = Frame.Printset_M.ReadValue("ExtendProperty3", true);
            lb_自定义4.Visible = Frame.Printset_M.ReadValue("ExtendProperty4", true);

            txt_自定义1.Visible = Frame.Printset_M.ReadValue("ExtendProperty1", true);
            txt_自定义2.Visible = Frame.Printset_M.ReadValue("ExtendProperty2", true);
            txt_自定义3.Visible = Frame.Printset_M.ReadValue("ExtendProperty3", true);
            txt_自定义4.Visible = Frame.Printset_M.ReadValue("ExtendProperty4", true);

        }


        private void do_改别名(ref Label myLabel, ref Label myLabel2, string str_别名)
        {
            Frame.Frm_InputDialog f = new Frm_InputDialog();
            f.returnText = str_别名;
            f.CaptionText = "改别名";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Underscores are removed before checking. For example, "_ _" becomes " ", which
                // trims to empty and is rejected. Surrounding spaces are not trimmed from the
                // saved text.
                if (f.returnText.Replace("_", "").Trim() == "")
                {
                    MessageBox.Show("改别名失败：别名不能为空！");
                    return;

                }

                myLabel.Text = f.returnText.Replace("_", "");
                myLabel2.Text = f.returnText.Replace("_", "");

                // All four current captions are saved together, and a false result is reported as
                // a duplicate name.
                if (Common.BaseText.SaveSchemaName(lb_自定义1.Text, lb_自定义2.Text, lb_自定义3.Text, lb_自定义4.Text) == false)
                {
                    MessageBox.Show("改别名失败：别名不可重复！");
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to the button ends any open grid edit, so its value is committed before
            // validation.
            this.btn_Ok.Select();//控件获取焦点，让改的数据提交
            if (check_基本商品信息填写() == true)
            {


                string messageStr = "";
                messageStr = check_Dgv单位填写_价格填写();//检测produnit是否填写。
                if (messageStr != "")
                {
                    // On a unit or price error, the goods tab is brought forward and the grid is
                    // focused so the problem is visible.
                    tabControl_Main.SelectedTab = tabItem_商品资料;
                    dgv_GoodsUnit.Select();
                    MessageBox.Show(messageStr, "提示");
                    return;
                }
                string str_重复的条码 = get_Dgv重复的条码();
                if (str_重复的条码 != "")
                {
                    // Duplicate barcodes only warn: OK continues the save, and Cancel returns to
                    // the grid.
                    if (MessageBox.Show("条码：" + str_重复的条码 + "存在重复！是否坚持保存吗？", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        //什么也不做
                    }
                    else
                    {
                        tabControl_Main.SelectedTab = tabItem_商品资料;
                        dgv_GoodsUnit.Select();
                        return;
                    }
                }

                // save_基本商品资料填写 fills this through ref, and the unit save and picture save both
                // use the resulting ID.
                int int_商品ID = 0;//无图片使用0
                DbHelper.Current.BeginTrans();
                try
                {
                    // Each non-empty message is thrown so that the catch rolls back both saves
                    // together.
                    messageStr = save_基本商品资料填写(ref int_商品ID);//类已建
                    if (messageStr != "")
                        throw new Exception(messageStr);

                    messageStr = saveDgv_多单位管理相关(int_商品ID);//类已建
                    if (messageStr != "")
                        throw new Exception(messageStr);

                    DbHelper.Current.CommitTrans();
                }
                catch (Exception ex)
                {
                    DbHelper.Current.RollbackTrans(ex);
                    MessageBox.Show(ex.Message);
                    return;
                }

                // The picture is saved after the commit, so a failure here leaves goods and units
                // stored while the dialog stays open.
                messageStr = SavePicture(int_商品ID);//图片补充填写
                if (messageStr != "")
                {
                    MessageBox.Show(messageStr);
                    return;
                }
                // Setting DialogResult closes the modal dialog with OK.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
