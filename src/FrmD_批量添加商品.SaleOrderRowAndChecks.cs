/*
 * Adds goods rows to a sales-order grid and checks quantities and prices in a batch goods dialog.
 * Add_NewRow_销售订单 refuses a goods ID already in the grid, then fills the row's unit, price,
 * amount, base price and stock, and finally its custom fields. check_销售_检查价格 runs for sales-out
 * only: it checks the gift-sale rule, then the zero-price check, then the below-cost check, and
 * stops at the first failure. The three quantity boxes share one handler that forces the sign the
 * operation type expects. The Enter-key handlers move focus from quantity to batch number to cost
 * price, then press OK.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Builds one sales-order row from oGoods. If the goods is already in the grid or has no
        /// unit, the grid is left as it was and a message is shown. deci_卖价 and deci_数量 are written
        /// as price, quantity and amount. oNowLib is not read here: stock is queried from the
        /// database instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null)
            {
                return;
            }

            // Looks for a duplicate by comparing each committed row's goods ID cell with
            // oGoods.ID. The placeholder new row is skipped because its cells are empty.
            foreach (DataGridViewRow row_已有 in dgv_Main.Rows)
            {
                if (row_已有.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToInt32(Convert.ToString(row_已有.Cells[gs_ucDgvBase.gs_const_DgvColumnName_商品ID].Value)) != oGoods.ID)
                {
                    continue;
                }
                mCommon.ShowMessageBox("该商品已经添加，不能重复添加!");
                return;
            }

            //********row添加
            dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's trailing new-row placeholder, so the added row is
            // second from last, not last.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 2];

            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_商品ID].Value = oGoods.ID;
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_商品名称].Value = oGoods.NameGoods;		//新建行商品名称
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_商品编码].Value = oGoods.CodeGoods;
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_规格].Value = oGoods.Spec;
            // The barcode and origin columns are optional in this grid, so they are filled only
            // when present.
            if (dgv_Main.Columns.Contains(gs_ucDgvBase.gs_const_DgvColumnName_条码))
            {
                row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_条码].Value = oGoods.BarCode;
            }
            if (dgv_Main.Columns.Contains(gs_ucDgvBase.gs_const_DgvColumnName_产地))
            {
                row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_产地].Value = oGoods.Place;
            }

            #region //计量单位
            DataGridViewComboBoxCell cell计量单位 = (DataGridViewComboBoxCell)row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_计量单位];
            // Binds the unit combo cell's choices for this goods and returns the unit chosen for
            // it. A null result means the goods has no unit.
            o_GoodsUnit oGoodsUnit = gs_ucDgvBase.S_o_GoodsUnit_计量单位绑定(cell计量单位, oGoods.ID);
            #endregion

            // The row has already been added by this point, so it is taken out again before
            // returning.
            if (oGoodsUnit == null)
            {
                mCommon.ShowMessageBox("该商品没有设置计量单位!");
                dgv_Main.Rows.Remove(row);
                return;
            }

            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_计量单位].Value = _oGoodsUnit.GoodsUnit;
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_单位比率].Value = _oGoodsUnit.UnitRate.ToString("0.####");
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_换算值].Value = _oGoodsUnit.ChangeToValue.ToString("0.####");
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_基准值].Value = _oGoodsUnit.BaseUnitValue.ToString("0.####");

            #region  //卖价
            // The incoming price is divided by ChangeRate before the unit-specific price lookup.
            // For example, 12 with a ChangeRate of 12 becomes 1.
            deci_卖价 = deci_卖价 / _oGoodsUnit.ChangeRate;
            decimal deci_单价 = StaticClass.S_Decimal_单价_根据单位获取(oGoods.ID, deci_卖价, _oGoodsUnit.GoodsUnit);
            #endregion

            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_数量].Value = deci_数量;
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_价格].Value = deci_单价;

            #region //金额
            // Amount is unit price times quantity. For example, 2.5 × 4 gives 10.
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_金额].Value = deci_单价 * deci_数量;
            #endregion

            decimal deci_基准价 = oGoodsUnit.UnitRate == 0 ? 1 : deci_卖价 / oGoodsUnit.UnitRate;
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_基准价].Value = deci_基准价;

            #region //库存数量
            db_NowLib do_NowLib = new db_NowLib();
            // Stock is read for this goods in the current library mCommon.gi_IDLib through a
            // filter string built from both IDs.
            decimal deci_库存数量 = do_NowLib.S_Decimal_库存数量(string.Concat("IDGoods=", oGoods.ID.ToString(), " and IDLib=", mCommon.gi_IDLib));
            row.Cells[gs_ucDgvBase.gs_const_DgvColumnName_库存数量].Value = deci_库存数量;
            #endregion

            // Custom goods fields are filled last, using the row's index in the grid.
            add_商品资料自定义字段(ref dgv_Main, oGoods, row);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void add_商品资料自定义字段(ref DataGridView dgv_Main, o_Goods oGoods, DataGridViewRow row)
        {
            gs_ucDgvBase.S_add_商品资料自定义字段(dgv_Main, oGoods, row.Index);
        }

        /// <summary>
        /// Price gate for sales-out; every other operation type passes straight through. A gift
        /// sale must have price 0 and skips the cost checks. Otherwise the cost price comes from
        /// _oNowLib, or is 0 when there is no stock record. The zero-price check runs before the
        /// below-cost check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Boolean check_销售_检查价格()
        {
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            if (_oGoods == null)
            {
                MessageBox.Show("请先选择商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (rb_赠品销售.Checked)
            {
                if (txt_单价_出库.TextVal.DecimalVal() != 0)
                {
                    mCommon.ShowMessageBox("赠品销售的单价必须为0!");
                    return false;
                }
                return true;
            }

            decimal Price_销售价 = txt_单价_出库.TextVal.DecimalVal();
            decimal Price_进价;
            if (_oNowLib != null)
            {
                Price_进价 = _oNowLib.Price_进价;
            }
            else
            {
                Price_进价 = 0;
            }

            if (check_修改销售价权(Price_进价, Price_销售价) == false)
            {
                return false;
            }

            if (check_低于进价销售权(Price_进价, Price_销售价) == false)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// A zero sales price is rejected whether or not the user may edit sales prices. Only the
        /// message differs. A user with the permission is also put back into the price box with its
        /// text selected so they can type a price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Boolean check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType == en_操作类型.销售出库)
            {
                if (Price_销售价 == 0 && mCommon.S_Bool_权限(Enum_权限.销售单修改销售价) == false)
                {
                    mCommon.ShowMessageBox("销售价为0，无权修改销售价!");
                    return false;
                }
                if (Price_销售价 == 0)
                {
                    if (mCommon.S_Bool_权限(Enum_权限.销售单修改销售价) == true)
                    {
                        mCommon.ShowMessageBox("销售价为0，请输入销售价!");
                        txt_单价_出库.Select();
                        txt_单价_出库.SelectAll();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// A non-empty message from the shared helper means the sale is blocked. The helper gets
        /// both units' conversion values and the cost-editing and low-price-sale permissions, so it
        /// decides which case applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Boolean check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            string string_提示 = "";

            if (_strType == en_操作类型.销售出库)
            {
                //如果销售价低于进价，弹出提示窗口供权限内用户选择是否继续
                string_提示 = StaticClass.S_string_低于进价销售检查(Price_进价, Price_销售价, _oGoodsUnit.ChangeToValue, _oGoodsUnit.BaseUnitValue, false, "", false, mCommon.S_Bool_权限(Enum_权限.采购单修改进价), mCommon.S_Bool_权限(Enum_权限.销售单低价销售));
                if (string_提示 != "")
                {
                    mCommon.ShowMessageBox(string_提示);
                    return false;
                }

            }
            return true;
        }



        /// <summary>
        /// Keeps the quantity sign right for the current operation type. Purchase return, damage,
        /// and other-out when not in return mode take negative quantities in the in-box, and sales
        /// return takes them in the out-box. For these types a positive entry is prefixed with "-",
        /// for example 2.50 becomes -2.5 through the "0.####" format. The caret is moved to the end
        /// so typing goes on after the number. For every other type, including other-out in return
        /// mode, a minus sign in any of the three boxes clears all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void change_批量添加商品_数量正负值设置()
        {

            decimal deci_输入数量 = 0;
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:
                case en_操作类型.其他出入库_出库:
                    deci_输入数量 = txt_数量_入库.TextVal.DecimalVal();
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    deci_输入数量 = txt_数量_出库.TextVal.DecimalVal();
                    break;
                case en_操作类型.调库:
                    deci_输入数量 = txt_数量_调库.TextVal.DecimalVal();
                    break;
                default:
                    break;
            }

            if (_strType == en_操作类型.采购退货
                || _strType == en_操作类型.报损
                || (_strType == en_操作类型.其他出入库_出库 && _is_领料出库_退货模式 == false))
            {
                if (deci_输入数量 > 0)
                {
                    // After the rewrite the value is negative, so if this assignment raises
                    // TextChanged again, the handler does not rewrite it a second time.
                    txt_数量_入库.TextVal = "-" + deci_输入数量.ToString("0.####");
                    txt_数量_入库.SelectionStart = txt_数量_入库.TextVal.Length;
                }
                return;
            }

            if (_strType == en_操作类型.销售退货)
            {
                if (deci_输入数量 > 0)
                {
                    txt_数量_出库.TextVal = "-" + deci_输入数量.ToString("0.####");
                    txt_数量_出库.SelectionStart = txt_数量_出库.TextVal.Length;
                }
                return;
            }

            if (txt_数量_入库.TextVal.Contains("-")
                || txt_数量_出库.TextVal.Contains("-")
                || txt_数量_调库.TextVal.Contains("-"))
            {
                txt_数量_出库.TextVal = "";
                txt_数量_调库.TextVal = "";
                txt_数量_入库.TextVal = "";
            }
        }



        /// <summary>
        /// The three quantity boxes share one handler, so the sign rule is enforced whichever box
        /// the user types in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        /// <summary>
        /// Focus() returns false when a control cannot take focus, so a hidden or disabled field is
        /// skipped. If neither the batch box nor the cost box takes focus, OK is pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_批号_入库.Visible || txt_进价_入库.Visible)
                {
                    if (txt_批号_入库.Focus())
                    {
                        return;
                    }
                    if (txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }

        }

        /// <summary>
        /// Enter moves on to the cost price when it is shown and focusable. Otherwise it confirms
        /// the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_进价_入库.Visible)
                {
                    if (txt_进价_入库.Focus() == false)
                    {
                        btn_Ok.PerformClick();
                    }
                }
                else
                {
                    btn_Ok.PerformClick();
                }
            }
        }

        /// <summary>
        /// Cost price is the last input in the chain, so Enter here always confirms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }


    }
}
