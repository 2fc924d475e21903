/*
 * Fills one new line of the batch-add grid from a goods record, an optional stock record, a
 * purchase price, a quantity and a batch number. The row is appended first and then filled in
 * place; optional columns are written only when the grid contains them, so one routine serves
 * grids with different column sets. Unit, category and warehouse names are resolved through lookup
 * helpers, and amount and tax figures are derived from price and quantity. Custom goods fields are
 * added last, once the standard cells are set.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using Frame;
using AxgrproLib;
using AxgrdesLib;


namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {

        #region 加载


        /// <summary>
        /// 加载多行商品资料
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="deci_进价"></param>
        /// <param name="deci_数量"></param>
        /// <param name="str_批号"></param>
        /// <param name="oNowlib"></param>
        /// <param name="int_仓库ID_其他入库"></param>
        private void Add_NewRow_采购_其他出入库(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string str_批号, o_NowLib oNowlib, int int_仓库ID_其他入库)
        {

            // A null goods record returns before any row is added, so the grid is left unchanged.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();


            // With the grid's trailing new-row placeholder present, Rows.Add inserts the new line
            // just before it, so the added row sits second from last rather than last.
            DataGridViewRow dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgvRow.Cells[dgv_Main.Columns[clm_商品ID.Name].Index].Value = oGoods.ID;

            if (dgv_Main.Columns.Contains(clm_条码.Name))
            {
                dgvRow.Cells[dgv_Main.Columns[clm_条码.Name].Index].Value = oGoods.Barcode;
            }

            dgvRow.Cells[dgv_Main.Columns[clm_商品名称.Name].Index].Value = oGoods.Name;

            dgvRow.Cells[dgv_Main.Columns[clm_规格.Name].Index].Value = oGoods.Norms;

            if (dgv_Main.Columns.Contains(clm_货号.Name))
            {
                dgvRow.Cells[dgv_Main.Columns[clm_货号.Name].Index].Value = oGoods.GoodsNO;
            }

            if (dgv_Main.Columns.Contains(clm_Reserve1.Name))
            {
                dgvRow.Cells[clm_Reserve1.Name].Value = oGoods.Reserve1;
            }



            // The unit cell is read as a combo box cell before any column check, so the grid must
            // have the unit column for this cast and lookup to run.
            DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)dgvRow.Cells[clm_单位.Name];

            o_GoodsUnit oGoodsUnit = (o_GoodsUnit)Get_o_GoodsUnit(cb, oGoods.ID);

            // The row has already been added by this point, so it is taken out again before
            // returning.
            if (oGoodsUnit == null)
            {
                MessageBox.Show("商品单位错误");
                dgv_Main.Rows.Remove(dgvRow);
                return;
            }

            if (dgv_Main.Columns.Contains(clm_单位.Name))
            {
                dgvRow.Cells[clm_单位.Name].Value = _oGoodsUnit.UnitName;
            }

            if (dgv_Main.Columns.Contains(clm_基本单位.Name))
            {
                dgvRow.Cells[clm_基本单位.Name].Value = _oGoodsUnit.BaseUnitName;
            }

            if (dgv_Main.Columns.Contains(clm_备注.Name))
            {
                dgvRow.Cells[clm_备注.Name].Value = oGoods.Remark;
            }

            #region 类别

            if (dgv_Main.Columns.Contains(clm_大类名称.Name))
            {
                // The category lookup is skipped when the goods has no sort code, which leaves the
                // category-name cells unset.
                if (oGoods.TypeSortCode != "")
                {
                    // The same sort-code query is issued again in the next block, so filling both
                    // the major-category and category-name columns costs two lookups.
                    o_GoodsType oGoodsType = (o_GoodsType)Get_o_GoodsType("SortCode=" + oGoods.TypeSortCode + ";");

                    if (oGoodsType != null)
                    {
                        dgvRow.Cells[clm_大类名称.Name].Value = oGoodsType.TypeName;
                    }
                }
            }

            if (dgv_Main.Columns.Contains(clm_类别名称.Name))
            {
                if (oGoods.TypeSortCode != "")
                {
                    o_GoodsType oGoodsType = (o_GoodsType)Get_o_GoodsType("SortCode=" + oGoods.TypeSortCode + ";");

                    if (oGoodsType != null)
                    {
                        dgvRow.Cells[clm_类别名称.Name].Value = oGoodsType.TypeName;
                    }
                }
            }

            if (dgv_Main.Columns.Contains(clm_类别编码.Name))
            {
                dgvRow.Cells[clm_类别编码.Name].Value = oGoods.TypeSortCode;
            }

            #endregion

            if (dgv_Main.Columns.Contains(clm_换算率.Name))
            {
                dgvRow.Cells[clm_换算率.Name].Value = _oGoodsUnit.UnitRate;
            }

            #region 库存、货位

            // Stock quantity, cost, dates and warehouse are filled only when a stock record is
            // supplied, and are otherwise left blank.
            if (oNowlib != null)
            {
                if (dgv_Main.Columns.Contains(clm_库存数量.Name))
                {
                    dgvRow.Cells[clm_库存数量.Name].Value = oNowlib.Number;
                }

                if (dgv_Main.Columns.Contains(clm_成本价.Name))
                {
                    dgvRow.Cells[clm_成本价.Name].Value = oNowlib.CostPrice;
                }

                if (dgv_Main.Columns.Contains(clm_生产日期.Name))
                {
                    dgvRow.Cells[clm_生产日期.Name].Value = oNowlib.ProduceDate;
                }

                if (dgv_Main.Columns.Contains(clm_有效期日期.Name))
                {
                    // DateTime.MinValue is taken to mean no expiry date, so the cell shows an
                    // empty string instead of that date.
                    if (oNowlib.ValidDate != DateTime.MinValue)
                    {
                        dgvRow.Cells[clm_有效期日期.Name].Value = oNowlib.ValidDate.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        dgvRow.Cells[clm_有效期日期.Name].Value = "";
                    }
                }

                if (dgv_Main.Columns.Contains(clm_入仓ID.Name))
                {
                    dgvRow.Cells[clm_入仓ID.Name].Value = oNowlib.WareHouseID;
                }

                if (dgv_Main.Columns.Contains(clm_库位.Name))
                {
                    o_Lib oLib = (o_Lib)Function.PublicFunction.GetLibByID(oNowlib.WareHouseID.ToString());

                    if (oLib != null)
                    {
                        dgvRow.Cells[clm_库位.Name].Value = oLib.Name;
                    }
                }
            }

            #endregion



            // This runs after the stock block and overwrites its warehouse ID and location, so a
            // positive warehouse ID for other inbound stock takes precedence over the stock
            // record's warehouse.
            if (int_仓库ID_其他入库 > 0)
            {
                dgvRow.Cells[clm_入仓ID.Name].Value = int_仓库ID_其他入库;

                o_Lib oLib_入仓 = (o_Lib)Function.PublicFunction.GetLibByID(int_仓库ID_其他入库.ToString());

                if (oLib_入仓 != null)
                {
                    dgvRow.Cells[clm_库位.Name].Value = oLib_入仓.Name;
                }
            }



            dgvRow.Cells[clm_数量.Name].Value = deci_数量;

            if (dgv_Main.Columns.Contains(clm_批次号.Name))
            {
                dgvRow.Cells[clm_批次号.Name].Value = str_批号;
            }

            if (dgv_Main.Columns.Contains(clm_进价.Name))
            {
                dgvRow.Cells[clm_进价.Name].Value = deci_进价;
            }


            #region 数量金额

            // The line amount is rounded to 2 places, for example 12.5 × 3 = 37.50.
            decimal deci_数量金额 = Math.Round(deci_进价 * deci_数量, 2);

            if (dgv_Main.Columns.Contains(clm_金额.Name))
            {
                dgvRow.Cells[clm_金额.Name].Value = deci_数量金额;
            }

            if (dgv_Main.Columns.Contains(clm_税率.Name))
            {
                // When tax is enabled, the rate is used as a whole-number percentage, so a rate of
                // 13 means 13%.
                if (_bool_启用税率)
                {
                    dgvRow.Cells[clm_税率.Name].Value = _deci_税率_整数值;

                    // The tax is computed from the unrounded product and rounded to 3 places, for
                    // example 37.5 × 13 / 100 = 4.875. With the amount of 37.50, the line total is
                    // then 42.375.
                    decimal tax = Math.Round(((deci_进价 * deci_数量) * _deci_税率_整数值 / 100), 3);

                    dgvRow.Cells[clm_税额.Name].Value = tax;

                    dgvRow.Cells[clm_价税合计.Name].Value = deci_数量金额 + tax;

                    dgvRow.Cells[clm_税进价.Name].Value = deci_进价 * (1 + _deci_税率_整数值 / 100);
                }
                else
                {
                    // With tax disabled, the rate and tax are zero and the line total equals the
                    // amount. The tax-inclusive price cell is not written in this branch.
                    dgvRow.Cells[clm_税率.Name].Value = 0;

                    dgvRow.Cells[clm_税额.Name].Value = 0;

                    dgvRow.Cells[clm_价税合计.Name].Value = deci_数量金额;
                }
            }

            #endregion

            // Custom goods fields are filled last and receive the same row that was filled above.
            add_商品资料自定义字段(ref dgv_Main, oGoods, dgvRow);

        }

        #endregion


    }
}
