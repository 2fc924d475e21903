/*
 * Appends one sales line to the batch goods grid and fills it from a goods record, its loaded
 * unit, an optional stock location and the form's special-price and tax state. The gift option
 * zeroes the price and locks the price cell, while a special-price table, when present, sets and
 * locks both price cells. After pricing, the line gets its sequence number from the row above,
 * then its location columns, tax columns and custom fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region 私有函数 1

        /// <summary>
        /// 在最后一行添加一行
        /// </summary>
        /// <param name="dgv_Main">主表</param>
        /// <param name="oGoods">商品资料</param>
        /// <param name="oNowLib">库位</param>
        /// <param name="deci_卖价">卖价</param>
        /// <param name="deci_数量">数量</param>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            bool b_赠品 = this.rb_赠品销售.Checked;
            if (oGoods == null)
                return;

            #region 保存数据

            // Index Count - 2 assumes the grid keeps its trailing new-entry row, so the row just
            // added is second to last.
            dgv_Main.Rows.Add();
            int int_行索引 = dgv_Main.Rows.Count - 2;
            DataGridViewRow row = dgv_Main.Rows[int_行索引];
            #endregion

            #region 商品资料明细
            row.Cells["商品编码"].Value = oGoods.商品编码;
            row.Cells["商品名称"].Value = oGoods.商品名称;
            row.Cells["所属供应商"].Value = oGoods.所属供应商;
            row.Cells["中间码"].Value = oGoods.自编码;
            row.Cells["规格"].Value = oGoods.规格;
            if (dgv_Main.Columns.Contains("进口零售价"))
                row.Cells["进口零售价"].Value = oGoods.进口零售价;
            #endregion

            #region 赠品
            if (b_赠品)
            {
                deci_卖价 = 0;
                row.Cells["赠品"].Value = b_赠品 == false ? 0 : 1;
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                row.Cells["价格"].ReadOnly = true;
                row.Cells["价格"].Style.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 单位
            // Load_商品单位 fills this combo cell's choices and returns the unit record; on null the
            // half-filled row is removed and nothing else is set.
            DataGridViewComboBoxCell cbc_单位 = (DataGridViewComboBoxCell)row.Cells["数量单位"];
            o_GoodsUnit oGoodsUnit = Comm.DataRender.Load_商品单位(cbc_单位, oGoods.商品编码);
            // The row already added is taken out again before returning.
            if (oGoodsUnit == null)
            {
                Comm.MsgBoxHelper.MessageBoxError("商品单位资料不存在！");
                dgv_Main.Rows.Remove(row);
                return;
            }
            // Unit name, measure unit and conversion come from the form's _oGoodsUnit field, while
            // volume and weight come from the unit just loaded.
            row.Cells["数量单位"].Value = this._oGoodsUnit.单位;
            row.Cells["计量单位"].Value = this._oGoodsUnit.计量单位;
            row.Cells["单位换算"].Value = this._oGoodsUnit.单位换算;
            row.Cells["单位体积"].Value = oGoodsUnit.体积;
            row.Cells["单位重量"].Value = oGoodsUnit.重量;
            #endregion

            #region 所属库位 类型
            if (dgv_Main.Columns.Contains("所属库位"))
                row.Cells["所属库位"].Value = oGoods.所属库位;

            if (dgv_Main.Columns.Contains("类型") && oGoods.类型 != "")
            {
                // Single quotes are doubled so the type code stays inside the quoted filter
                // literal.
                o_GoodsType oGoodsType = (o_GoodsType)Comm.DataRender.SearchOne_GoodsType("类型编码 = '" + (oGoods.类型 ?? "").Replace("'", "''") + "'");
                if (oGoodsType != null)
                    row.Cells["类型"].Value = oGoodsType.类型名称;
            }
            #endregion

            #region 价格
            // The first row of the special-price table replaces the incoming price, including the
            // zero set above for gifts.
            if (this._dt_特价策略 != null)
            {
                deci_卖价 = Convert.ToDecimal(this._dt_特价策略.Rows[0]["特价"]);
                Int32 int_特价策略序号行号 = Convert.ToInt32(this._dt_特价策略.Rows[0]["序号行号"]);

                row.Cells["促销方式"].Value = enum_促销明细类型.特价.ToString();

                row.Cells["序号行号"].Value = int_特价策略序号行号;

                // Unit price is price divided by conversion, e.g. 24 / 12 = 2; a conversion of 0
                // gives 1 instead of dividing by zero.
                row.Cells["单价"].Value = oGoodsUnit.单位换算 == 0 ? 1 : deci_卖价 / oGoodsUnit.单位换算;

                row.Cells["价格"].Value = deci_卖价;
                row.Cells["价格"].ReadOnly = true;
                row.Cells["价格"].Style.BackColor = Color.FromArgb(224, 224, 224);
                row.Cells["单价"].ReadOnly = true;
                row.Cells["单价"].Style.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                row.Cells["促销方式"].Value = "";
                row.Cells["序号行号"].Value = 0;
                row.Cells["单价"].Value = oGoodsUnit.单位换算 == 0 ? 1 : deci_卖价 / oGoodsUnit.单位换算;
                row.Cells["价格"].Value = deci_卖价;
            }
            #endregion

            row.Cells["数量"].Value = deci_数量;
            // Amount is rounded to two places, e.g. 3.333 × 3 = 9.999 becomes 10.00.
            decimal deci_金额 = Math.Round(deci_卖价 * deci_数量, 2);
            row.Cells["金额"].Value = deci_金额;

            // Must run after the row exists, since numbering reads the row above by index.
            this.set_销售序号(dgv_Main, row.Index);

            #region 区域库位
            // Goods without stock tracking, or with no location, get empty or zero location cells.
            if (oGoods.不计库存 == 1 || oNowLib == null)
            {
                row.Cells["库位条码"].Value = "";
                row.Cells["库位换算"].Value = 0;
                row.Cells["库位编码"].Value = 0;
                row.Cells["库位数量"].Value = 0;
            }
            else
            {
                // Location quantity is conversion × quantity, e.g. 12 × 2 = 24 stock units.
                decimal deci_库位换算 = Comm.convert库存换算(oNowLib.商品编码, oNowLib.单位, this._oGoodsUnit.单位);
                row.Cells["区域编码"].Value = oNowLib.区域编码;
                row.Cells["库位数量"].Value = deci_库位换算 * deci_数量;
                row.Cells["库位条码"].Value = oNowLib.库位条码;
                row.Cells["库存单位"].Value = oNowLib.单位;
                row.Cells["库位换算"].Value = deci_库位换算;
                row.Cells["库位编码"].Value = oNowLib.库位编码;
                row.Cells["库位类型"].Value = oNowLib.库位类型;

                // Production dates ten or more years old are not shown.
                if (dgv_Main.Columns.Contains("生产日期") && oNowLib.生产日期 > DateTime.Now.AddYears(-10))
                    row.Cells["生产日期"].Value = oNowLib.生产日期;

                o_Lib oLib = (o_Lib)Comm.DataRender.SearchOne_Lib(oNowLib.库位编码.ToString());
                if (oLib != null)
                    row.Cells["库位名称"].Value = oLib.库位名称;
            }
            #endregion

            #region 税率
            if (dgv_Main.Columns.Contains("税率"))
            {
                if (Comm.Is_计税())
                {
                    row.Cells["税率"].Value = this._deci_税率_整数值;
                    // Tax is price × quantity × rate / 100 rounded to three places, e.g. 10 × 3 ×
                    // 13 / 100 = 3.9; tax-inclusive price is 10 × 1.13 = 11.3.
                    decimal deci_税额 = Math.Round(deci_卖价 * deci_数量 * this._deci_税率_整数值 / 100, 3);
                    row.Cells["税额"].Value = deci_税额;
                    row.Cells["未税金额"].Value = deci_金额;
                    row.Cells["含税单价"].Value = deci_卖价 * (this._deci_税率_整数值 / 100 + 1);
                }
                else
                {
                    row.Cells["税率"].Value = 0;
                    row.Cells["税额"].Value = 0;
                    row.Cells["未税金额"].Value = deci_金额;
                }
            }
            #endregion

            // Custom goods fields are filled last, once every standard cell is set.
            this.add_商品资料自定义字段(ref dgv_Main, oGoods, row);
        }

        /// <summary>
        /// 设置行序号:上一行序号加一,第一行为1
        /// </summary>
        /// <param name="dgv_Main">主表</param>
        /// <param name="index">行索引</param>
        private void set_销售序号(DataGridView dgv_Main, int index)
        {
            // The row above's number plus one, e.g. 4 gives 5; an empty cell above converts to 0
            // and gives 1.
            if (index >= 1)
            {
                int int_上行序号 = Convert.ToInt32(dgv_Main.Rows[index - 1].Cells["序号"].Value);
                dgv_Main.Rows[index].Cells["序号"].Value = int_上行序号 + 1;
            }
            else
                dgv_Main.Rows[index].Cells["序号"].Value = 1;
        }

        #endregion
    }
}
