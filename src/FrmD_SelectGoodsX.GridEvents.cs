/*
 * Handles the grid, tree and checkbox events of the goods-selection dialog and runs its batch-add
 * path. Double-clicking a goods row opens the batch-add dialog when the batch checkbox is shown
 * and ticked; otherwise it clicks OK. Begin_批量添加商品 reads the goods record from the current goods
 * row and looks up its unit. It takes an optional stock record from the current stock row and
 * passes them, with the main grid and an operation type mapped from _strType, to FrmD_批量添加商品. The
 * Enter handlers give set_窗体焦点控件 a control name, and the checkbox handler compares _sNowControl
 * with those same names to put focus back. Stock rows are coloured by comparing their after-sales
 * date with today and a warning day count.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 方法
        /// <summary>
        /// Every guard returns silently, so double-clicking with no usable goods row does nothing;
        /// only the missing-stock case shows a message.
        /// </summary>
        private void Begin_批量添加商品()
        {
            if (!chk_批量添加商品.Visible)
            {
                return;
            }
            if (!chk_批量添加商品.Checked)
            {
                return;
            }
            if (dgv_Goods.CurrentRow == null)
            {
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["id"].Value == null)
            {
                return;
            }
            // Ids below 1 are treated as no goods selected.
            int int_商品ID = ValueConvert.ToInt32(dgv_Goods.CurrentRow.Cells["id"].Value);
            if (int_商品ID < 1)
            {
                return;
            }

            o_Goods oGoods = (o_Goods)bll_商品.Get_商品(int_商品ID.ToString());
            if (oGoods == null)
            {
                return;
            }
            o_GoodsUnit oGoodsUnit = null;
            string st_条件 = "";
            // Single quotes are doubled so the code text can sit inside a SQL string literal, e.g.
            // A'B becomes A''B.
            string st_编码 = txt_编码.Text.Replace("'", "''");
            // Fuzzy mode matches by prefix, so a typed code of 123 also matches a unit coded
            // 12345; otherwise the code must match exactly.
            if (SysParameters.is_编码模糊查询())
            {
                st_条件 = "goods_id=" + int_商品ID + " and code like '" + st_编码 + "%'";
            }
            else
            {
                st_条件 = "goods_id=" + int_商品ID + " and code='" + st_编码 + "'";
            }
            // The unit is looked up by code only in by-code mode, and only when the radio text is
            // exactly 按编码. With no match, or in other modes, the goods' unit is fetched by goods
            // id instead.
            if (rb_按编码.Checked && rb_按编码.Text.Equals("按编码"))
            {
                oGoodsUnit = (o_GoodsUnit)bll_商品.Get_商品单位_按条件(st_条件);
            }
            if (oGoodsUnit == null)
            {
                oGoodsUnit = (o_GoodsUnit)bll_商品.Get_商品单位(int_商品ID.ToString());
            }
            if (oGoodsUnit == null)
            {
                return;
            }

            o_NowLib oNowLib = null;
            var row = dgv_NowLib.CurrentRow;
            // A stock record is loaded only for a positive id in the current stock row; otherwise
            // it stays null.
            if (row != null && row.Cells[c_model.id].Value != null)
            {
                int 库存ID = ValueConvert.ToInt32(row.Cells[c_model.id].Value);
                if (库存ID > 0)
                {
                    oNowLib = (o_NowLib)bll_库存.Get_库存(库存ID.ToString());
                }
            }
            // Stock must be chosen unless negative stock is allowed or the goods is a service item
            // (_int_服务类 of 1 or more).
            if (!_rule.is_允许负库存 && oNowLib == null && oGoods._int_服务类 < 1)
            {
                MessageBox.Show("请先选择库存！");
                return;
            }

            FrmD_批量添加商品 frmD = new FrmD_批量添加商品();
            // The main grid is passed by reference together with the tax rate.
            frmD.Set_Dgv(ref _dgv_Main, _deci_税率_整数值);
            frmD._oGoods = oGoods;
            frmD._IS清空商品ID为空 = _IS清空商品ID为空;
            frmD._oNowLib = oNowLib;
            frmD._sCustomerID = _rule._int_customer_id.ToString();
            frmD._oGoodsUnit = oGoodsUnit;
            // Each check stands alone. A _strType matching none of them leaves frmD._strType at
            // its default, and both 调库 and 调拨 map to 调库.
            if (_strType.Equals("销售订单"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            if (_strType.Equals("销售出库"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            if (_strType.Equals("销售退货"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            if (_strType.Equals("采购订单"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            if (_strType.Equals("采购入库"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            if (_strType.Equals("采购退货"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            if (_strType.Equals("调库") || _strType.Equals("调拨"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            if (_strType.Equals("报损"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            if (_strType.Equals("报溢"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            if (_strType.Equals("其他出入库_入库"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.其他出入库_入库;
                // Only other-inbound also passes the warehouse id from the rule.
                frmD._int_仓库ID_其他入库 = _rule.get_int_仓库ID();
            }
            if (_strType.Equals("其他出入库_出库"))
            {
                frmD._strType = FrmD_批量添加商品.en_操作类型.其他出入库_出库;
            }

            frmD._is_领料出库_退货模式 = _is_领料出库_退货模式;
            // The dialog is modal, so it is disposed only after the user closes it.
            frmD.ShowDialog();
            frmD.Dispose();
            // In by-code mode the code text is selected so the next entry or scan replaces it.
            if (rb_按编码.Checked)
            {
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
        }
        #endregion 方法

        #region 事件

        #region 批量添加商品
        //批量添加商品
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Visible)
            {
                // The setting is saved only while the checkbox is visible, and before the early
                // returns, so it is stored even when no type or main grid is set.
                IniSetting.Write("FrmD_SelectGoodsX", "批量添加商品", chk_批量添加商品.Checked.ToString());
            }
            if (_strType.Equals(""))
            {
                return;
            }
            if (_dgv_Main == null)
            {
                return;
            }
            // By-code mode always returns focus to the code box; otherwise focus goes back to the
            // last control recorded on Enter.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            if (_sNowControl.Equals("dgv_Goods"))
            {
                dgv_Goods.Focus();
            }
            if (_sNowControl.Equals("dgv_NowLib"))
            {
                dgv_NowLib.Focus();
            }
            if (_sNowControl.Equals("Tree_Goods"))
            {
                Tree_Goods.Focus();
            }
        }
        #endregion 批量添加商品

        #region dgv_Goods
        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_Goods");
        }
        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("dgv_NowLib");
        }
        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data rows are handled; header clicks give a row index of -1.
            if (e.Button != MouseButtons.Right || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // The right-clicked cell becomes current so later actions use that row; hidden
                // cells cannot be current, and any exception from the move is ignored.
                if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            { }
        }
        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chk_批量添加商品.Visible && chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }

        //选择不同商品，刷新库存信息
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }
        #endregion dgv_Goods

        #region Tree_Goods
        //商品列表分类选择
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }
        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("Tree_Goods");
        }
        #endregion Tree_Goods

        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // Reads the 商品表_含成本 column of the current stock row. A value of zero leaves the
            // purchase-price label empty instead of showing 0.00.
            decimal deci_最近进货价 = getCurrentValue_Lib("商品表_含成本").ToDecimal();
            lb_进价.Text = "";
            if (deci_最近进货价 != 0)
            { 
                lb_进价.Text = "进价:" + deci_最近进货价.ToString("N2");
            }
        }

        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DateTime dt_售后天数 = new DateTime();      
            if (!SysParameters.is_商品保修期警示())
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (dgv_NowLib.Rows[e.RowIndex] == null)
            {
                return;
            }
            if (dgv_NowLib.Rows[e.RowIndex].Cells["dtp_售后天数"].Value == null)
            {
                return;
            }
            // The cell value goes through its string form. A row whose date converts to
            // DateTime.MinValue is not coloured.
            dt_售后天数 = Convert.ToDateTime(dgv_NowLib.Rows[e.RowIndex].Cells["dtp_售后天数"].Value.ToString());
            if (dt_售后天数 != DateTime.MinValue)
            {
                // Past dates turn gray. Dates from today up to today plus the warning count turn
                // orange; with a count of 30, a date 10 days ahead is orange and one 31 days ahead
                // is left as it is.
                if (dt_售后天数 < DateTime.Now.Date)
                {
                    dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gray;
                    dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Gray;
                }
                else if (dt_售后天数 >= DateTime.Now.Date && dt_售后天数 <= DateTime.Now.Date.AddDays(SysParameters.get_商品保修期警示数()))
                {
                    dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 128, 0);
                    dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 128, 0);
                }
            }        
        }
        #endregion
    }
}
