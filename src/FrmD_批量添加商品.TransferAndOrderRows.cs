/*
 * Fills rows of the batch-add grid with a product, either for a stock transfer (with the
 * stock-location record's price, stock and batch) or for a purchase order (with a given purchase
 * price). Both methods add a blank row, write product fields, pick the unit in the 单位 combo cell,
 * write price, quantity and amount, then append custom product fields through add_商品资料自定义字段.
 * Optional columns are written only when the grid has them, so one method serves grids of
 * different layouts.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region Dgv_批量_AddNewRow_调库 PrivateFunc

        /// <summary>
        /// Adds one transfer row without checking for duplicates. A null product adds nothing; a
        /// null oNowLib leaves price, quantity, amount and stock cells empty, so deci_数量 is then
        /// unused.
        /// </summary>
        private void Add_NewRow_调库(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal deci_数量)
        {
            if (oGoods == null) return;

            dgv_Main.Rows.Add();                                                              // 添加行          
            // Assumes the grid keeps its blank new-row at the bottom, so the just-added row sits
            // second from last.
            DataGridViewRow item = dgv_Main.Rows[dgv_Main.Rows.Count - 2];                    // 这一行

            item.Cells["编号"].Value = oGoods.编号;
            item.Cells["名称"].Value = oGoods.名称;

            // The hidden _库房 column keeps the location code, while 库房 below shows its name.
            if (oNowLib != null && dgv_Main.Columns.Contains("_库房")) item.Cells["_库房"].Value = oNowLib.编号;

            item.Cells["规格"].Value = oGoods.规格;
            item.Cells["颜色"].Value = oGoods.颜色;
            if (dgv_Main.Columns.Contains("厂家")) item.Cells["厂家"].Value = oGoods.厂家;
            if (dgv_Main.Columns.Contains("材料")) item.Cells["材料"].Value = oGoods.材料;

            #region 单位名称下拉选择

            DataGridViewComboBoxCell myComboBoxCell = (DataGridViewComboBoxCell)item.Cells["单位"];

            // Looks up the product's basic unit among the combo's items; -1 means it is not
            // offered.
            int int_基本单位 = myComboBoxCell.Items.IndexOf(oGoods.基本单位);
            Parameters.o_GoodsUnit oGoodsUnit = int_基本单位 < 0 ? null : (Parameters.o_GoodsUnit)myComboBoxCell.Items[int_基本单位];
            if (oGoodsUnit == null)
            {
                MessageBox.Show("商品单位不存在，请检查商品资料！");
                // The row was added before the unit check, so it must be removed again to leave no
                // half-filled line.
                dgv_Main.Rows.Remove(item);
                return;
            }

            myComboBoxCell.Value = _oGoodsUnit.名;

            item.Cells["单件数量"].Value = _oGoodsUnit.单位换算;

            #endregion

            if (oNowLib != null)
            {
                // Unit price is derived from the location record's product code, cost price and
                // the chosen unit name.
                decimal deci_单价 = Common.Public_Classes.Function_Public.get单位单价(oNowLib.商品编号, oNowLib.成本价, _oGoodsUnit.名);

                if (dgv_Main.Columns.Contains("成本价")) item.Cells["成本价"].Value = oNowLib.成本价;
                if (dgv_Main.Columns.Contains("单价")) item.Cells["单价"].Value = deci_单价;
                if (dgv_Main.Columns.Contains("数量")) item.Cells["数量"].Value = deci_数量;
                // For example, unit price 2.5 and quantity 4 give an amount of 10.
                if (dgv_Main.Columns.Contains("金额")) item.Cells["金额"].Value = deci_单价 * deci_数量;
                if (dgv_Main.Columns.Contains("库房")) item.Cells["库房"].Value = oNowLib.名称;
                if (dgv_Main.Columns.Contains("库存")) item.Cells["库存"].Value = oNowLib.库存数量;
                if (dgv_Main.Columns.Contains("生产日期")) item.Cells["生产日期"].Value = oNowLib.生产日期;
                if (dgv_Main.Columns.Contains("批次")) item.Cells["批次"].Value = oNowLib.批次;
            }

            // 加载自定义字段
            add_商品资料自定义字段(ref dgv_Main, oGoods, item);
        }

        /// <summary>
        /// Adds one purchase-order row, priced from deci_进价 rather than stock data. The columns 单价,
        /// 数量 and 金额 must exist here, since they are written without a check.
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            if (oGoods == null) return;

            // Rejects a product whose 编号 already appears in any filled row, before anything is
            // added.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;

                if (Common.Public_Classes.Function_Public.getString(row.Cells["编号"].Value) == oGoods.编号)
                {
                    MessageBox.Show("该商品已在列表中！");
                    return;
                }
            }

            dgv_Main.Rows.Add();                                                              // 添加行          
            DataGridViewRow itemRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];                    // 这一行

            itemRow.Cells["编号"].Value = oGoods.编号;
            itemRow.Cells["名称"].Value = oGoods.名称;
            itemRow.Cells["规格"].Value = oGoods.规格;
            itemRow.Cells["颜色"].Value = oGoods.颜色;
            if (dgv_Main.Columns.Contains("材料")) itemRow.Cells["材料"].Value = oGoods.材料;
            if (dgv_Main.Columns.Contains("厂家")) itemRow.Cells["厂家"].Value = oGoods.厂家;

            #region 单位名称下拉选择

            DataGridViewComboBoxCell myComboBoxCell = (DataGridViewComboBoxCell)itemRow.Cells["单位"];

            int int_基本单位 = myComboBoxCell.Items.IndexOf(oGoods.基本单位);
            Parameters.o_GoodsUnit oGoodsUnit = int_基本单位 < 0 ? null : (Parameters.o_GoodsUnit)myComboBoxCell.Items[int_基本单位];
            if (oGoodsUnit == null)
            {
                MessageBox.Show("商品单位不存在，请检查商品资料！");
                dgv_Main.Rows.Remove(itemRow);
                return;
            }

            myComboBoxCell.Value = _oGoodsUnit.名;

            #endregion

            itemRow.Cells["单价"].Value = deci_进价;
            itemRow.Cells["数量"].Value = deci_数量;
            itemRow.Cells["金额"].Value = deci_进价 * deci_数量;

            // 加载自定义字段 -2008-02-19
            add_商品资料自定义字段(ref dgv_Main, oGoods, itemRow);
        }

        #endregion
    }
}
