/*
 * Validates the batch-add dialog's inputs and then appends goods rows to the main grid, choosing
 * the input boxes and row-adding helper by the current operation type. btn_Ok_Click runs the
 * checks first and only calls addNewRow_批量添加商品 when they all pass. That method reads the typed
 * price, quantity and batch values, passes them with _oGoods and _oNowLib into a helper that edits
 * _dgv_Main by reference, and then calls Clear_空行 on the same grid.
 */
using Common;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 功   能：批量添加商品界面
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// "添加" 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Sales outbound gets an extra price check before the shared input check, so a price
            // failure stops the click before the basic check runs.
            if (_strType == en_操作类型.销售出库)
            {
                if (!check_销售_检查价格())
                {
                    // Setting DialogResult to None keeps the dialog open after a failed check, so
                    // the user can correct the input without losing it.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            if (!checkValue_基本输入检测(_strType))
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            // Rows are added only after both checks pass.
            addNewRow_批量添加商品(_strType);
        }
        /// <summary>
        /// 批量添加新行
        /// </summary>
        /// <param name="_strType"></param>
        void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            switch (_strType)
            {
                // Purchase inbound and overflow (报溢) use the inbound boxes and keep the quantity
                // exactly as typed.
                case en_操作类型.采购入库:
                    {
                        decimal dec_进价 = Convert.ToDecimal(txt_进价_入库.Text);
                        decimal dec_数量 = Convert.ToDecimal(txt_数量_入库.Text);
                        string str_批号 = txt_批号_入库.Text;
                        // Convert.ToDecimal throws a FormatException on non-numeric text, so this
                        // method relies on the earlier checks having accepted these boxes.
                        Add_NewRow_采购_其他出入库(ref _dgv_Main, _oGoods, dec_进价, dec_数量, str_批号, _oNowLib, _int_仓库ID_其他入库);
                    }
                    break;

                case en_操作类型.报溢:
                    {
                        decimal dec_进价 = Convert.ToDecimal(txt_进价_入库.Text);
                        decimal dec_数量 = Convert.ToDecimal(txt_数量_入库.Text);
                        string str_批号 = txt_批号_入库.Text;
                        Add_NewRow_采购_其他出入库(ref _dgv_Main, _oGoods, dec_进价, dec_数量, str_批号, _oNowLib, _int_仓库ID_其他入库);
                    }
                    break;

                // Sales outbound and sales return read the same outbound price and quantity boxes
                // and use the same helper, with no sign change.
                case en_操作类型.销售出库:
                    decimal dec_销价 = Convert.ToDecimal(txt_单价_出库.Text);
                    decimal dec_销量 = Convert.ToDecimal(txt_数量_出库.Text);
                    Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, dec_销价, dec_销量);
                    break;

                case en_操作类型.销售退货:
                    decimal dec_销价_退货 = Convert.ToDecimal(txt_单价_出库.Text);
                    decimal dec_销量_退货 = Convert.ToDecimal(txt_数量_出库.Text);
                    Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, dec_销价_退货, dec_销量_退货);
                    break;

                // Stock transfer passes only a quantity, with no price or batch.
                case en_操作类型.调库:
                    decimal dec_调库_数量 = Convert.ToDecimal(txt_数量_调库.Text);
                    Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, dec_调库_数量);
                    break;

                case en_操作类型.采购退货:
                case en_操作类型.报损:
                case en_操作类型.其他出入库_出库:
                    {
                        decimal dec_进价 = Convert.ToDecimal(txt_进价_入库.Text);
                        decimal dec_数量 = Convert.ToDecimal(txt_数量_入库.Text);

                        // These outbound types store a signed quantity: in 领料出库 return mode it is
                        // always positive, otherwise always negative. For example, typing "5" or
                        // "-5" gives 5 in return mode and -5 otherwise.
                        if (_is_领料出库_退货模式)
                        {
                            dec_数量 = Math.Abs(dec_数量);
                        }
                        else
                        {
                            dec_数量 = -Math.Abs(dec_数量);
                        }

                        string str_批号 = txt_批号_入库.Text;
                        Add_NewRow_采购_其他出入库(ref _dgv_Main, _oGoods, dec_进价, dec_数量, str_批号, _oNowLib, _int_仓库ID_其他入库);
                    }
                    break;

                // Other inbound keeps the typed sign, unlike the outbound group above.
                case en_操作类型.其他出入库_入库:
                    {
                        decimal dec_进价 = Convert.ToDecimal(txt_进价_入库.Text);
                        decimal dec_数量 = Convert.ToDecimal(txt_数量_入库.Text);
                        string str_批号 = txt_批号_入库.Text;
                        Add_NewRow_采购_其他出入库(ref _dgv_Main, _oGoods, dec_进价, dec_数量, str_批号, _oNowLib, _int_仓库ID_其他入库);
                    }
                    break;

                // Both order types read the shared order boxes, and only the sales order passes
                // _oNowLib.
                case en_操作类型.采购订单:
                    decimal dec_价格_采购订单 = Convert.ToDecimal(txt_价格_订单.Text);
                    decimal dec_数量_采购订单 = Convert.ToDecimal(txt_数量_订单.Text);
                    Add_NewRow_采购订单(ref _dgv_Main, _oGoods, dec_价格_采购订单, dec_数量_采购订单);
                    break;

                case en_操作类型.销售订单:
                    decimal dec_价格_销售订单 = Convert.ToDecimal(txt_价格_订单.Text);
                    decimal dec_数量_销售订单 = Convert.ToDecimal(txt_数量_订单.Text);
                    Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, dec_价格_销售订单, dec_数量_销售订单);
                    break;

                // An unlisted type adds no row, but Clear_空行 below still runs on the grid.
                default:
                    break;
            }
            Clear_空行(ref _dgv_Main);
        }
    }
}
