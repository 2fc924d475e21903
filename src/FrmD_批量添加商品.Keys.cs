/*
 * Keyboard and option handlers for a batch product-add dialog. Enter in a quantity or price box
 * submits through btn_Ok, and Ctrl+D in the outbound boxes sets is_键盘切换赠品 and records the active
 * box. When the gift-sale option becomes checked, rb_赠品销售_CheckedChanged reads that flag and box
 * to zero the price and move focus.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 键盘切换赠品

        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
               
                // Quantity submits only when the price box is hidden or its allowEnter is false;
                // otherwise Enter is left to the price box handler.
                if (!txt_单价_出库.allowEnter || !txt_单价_出库.Visible)
                {
                    btn_Ok.PerformClick();
                }
            }
            if (e.Control && e.KeyCode == Keys.D )
            {
                      is_键盘切换赠品 = true;  
                键盘切换赠品前输入框 = txt_数量_出库;
            }

        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                is_键盘切换赠品 = true;  
                键盘切换赠品前输入框= txt_单价_出库;
            }
        }

      
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
         
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
               
            }
        }



        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
                if (!txt_价格_订单.allowEnter || !txt_价格_订单.Visible)
                {
                  
                    btn_Ok.PerformClick();
                }
            }

        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();

            }
        }
        #endregion
        private void Clear_空行(ref DataGridView dgv_Main)
        {

            if (_IS清空商品ID为空)
            {

                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {

                    // The grid's uncommitted new row is skipped and kept.
                    if (dgv_Main.Rows[i].IsNewRow)
                    {
                        continue;
                    }


                    // A null cell converts to 0, so empty quantities are removed too.
                    if (Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value) == 0)
                    {
                        dgv_Main.Rows.Remove(dgv_Main.Rows[i]);
                        // Step back because the next row shifts into index i after removal.
                        i--;
                    }


                }
            }

        }

        private void rb_赠品销售_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb_赠品销售.Checked)
            {
                return;
            }

            txt_单价_出库.Text = "0";

            // Focus moves only for keyboard-triggered switches; this handler does not clear the
            // flag.
            if (!is_键盘切换赠品)
            {
                return;
            }
            if (键盘切换赠品前输入框 == null)
            {
                return;
            }
            // From the price box, with the price now 0, focus jumps to OK; otherwise it returns to
            // quantity.
            if (键盘切换赠品前输入框 == txt_单价_出库)
            {
                btn_Ok.Focus();
                return;
            }
            txt_数量_出库.Focus();
         
      
        }



        
    }
}
