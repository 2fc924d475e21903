/*
 * Validates the goods-unit grid and its numeric cells, and gathers barcodes that repeat within the
 * grid or clash with stored units. Rows whose Column_状态 value is below 1 are skipped by both
 * whole-grid checks. check_Dgv单位填写_价格填写 returns "" on success, or else the text to show.
 * Structural errors stop it at once, while field errors are collected across all rows. The
 * CellValidating handler works per cell as the user leaves it: it records edited units in
 * _list_多单位ID_已修改 and keeps barcodes of a used product from being changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 私有函数
        /// <summary>
        /// 判断各行单位的“条码”“换算系数”及各价格填写是否正确，并检查条码是否重复
        /// </summary>
        /// <returns>判断是否满足条件 满足则返回“”，不满足则返回出错信息</returns>
        private string check_Dgv单位填写_价格填写()
        {
            if (this.dgv_GoodsUnit.Rows.Count < 1)
                return "请至少填写一行商品单位";

            // Barcodes seen so far among active rows; the comparison is exact, so a second row
            // with the same text is reported.
            List<string> list商品条码 = new List<string>();
            string str验证结果 = "";
            string str行错误;

            int i行数;
            int i状态;
            o_GoodsUnit oGoodsUnit;

            // Rows whose status is below 1 are skipped, so row 0 is held to the base-unit rule
            // only when it is active.
            for (i行数 = 0; i行数 < this.dgv_GoodsUnit.Rows.Count; i行数++)
            {
                i状态 = System.Convert.ToInt32(this.dgv_GoodsUnit.Rows[i行数].Cells["Column_状态"].Value);
                if (i状态 < 1)
                    continue;

                oGoodsUnit = getGoodsUnit(i行数, 0);

                #region 首行必须是基本单位，其余行不能是基本单位
                if (i行数 == 0)
                {
                    // The base unit must sit in row 0 with factor 1, because the other rows'
                    // factors are taken relative to it.
                    if (oGoodsUnit.换算系数 != 1 || oGoodsUnit.是否基本单位 != 1)
                        return "第1行必须是基本单位，换算系数应为1";
                }
                else if (oGoodsUnit.是否基本单位 == 1)
                {
                    return "第" + (i行数 + 1) + "行：只有第1行可以是基本单位";
                }
                #endregion

                // Field errors for one row are gathered into one line. For example, row 2 with an
                // empty barcode and a negative 零售价 gives "第2行，条码不能为空；零售价不能小于0；" plus a line break.
                str行错误 = "";

                #region 判断“条码”不能为空
                if (oGoodsUnit.条码.Trim() == "")
                    str行错误 += "条码不能为空；";
                #endregion

                #region 判断“换算系数”必须大于0
                if (oGoodsUnit.换算系数 <= 0)
                    str行错误 += "换算系数应大于0；";
                #endregion

                #region 判断各价格不能小于0
                if (oGoodsUnit.进货价 < 0)
                    str行错误 += "进货价不能小于0；";
                if (oGoodsUnit.零售价 < 0)
                    str行错误 += "零售价不能小于0；";
                if (oGoodsUnit.批发价 < 0)
                    str行错误 += "批发价不能小于0；";
                if (oGoodsUnit.会员价 < 0)
                    str行错误 += "会员价不能小于0；";
                if (oGoodsUnit.最低售价 < 0)
                    str行错误 += "最低售价不能小于0；";
                if (oGoodsUnit.最高售价 < 0)
                    str行错误 += "最高售价不能小于0；";
                if (oGoodsUnit.配送价 < 0)
                    str行错误 += "配送价不能小于0；";
                if (oGoodsUnit.成本价 < 0)
                    str行错误 += "成本价不能小于0；";
                #endregion

                if (str行错误 != "")
                    str验证结果 = str验证结果 + "第" + (i行数 + 1) + "行，" + str行错误 + "\r\n";

                #region 判断是否有重复的条码
                // An empty barcode is already reported above, so it is kept out of the duplicate
                // check; otherwise every blank row would clash.
                if (oGoodsUnit.条码 != "")
                {
                    if (list商品条码.Contains(oGoodsUnit.条码))
                        str验证结果 = str验证结果 + "不可添加重复的商品条码：" + oGoodsUnit.条码 + "\r\n";
                    else
                        list商品条码.Add(oGoodsUnit.条码);
                }
                #endregion

                #region 商品使用过时，基本单位的条码不能修改
                // For a product that has been used, the stored base unit is loaded by 商品ID and its
                // barcode must match row 0 exactly.
                if (i行数 == 0 && _该商品使用过)
                {
                    o_GoodsUnit o基本单位 = get_基本单位(_oGoods.商品ID.ToString());
                    if (o基本单位 == null)
                        return "未找到该商品的基本单位";

                    if (o基本单位.条码 != oGoodsUnit.条码)
                        return "该商品已经使用过，基本单位的条码不能修改";
                }
                #endregion
            }

            // An empty result means every active row passed.
            return str验证结果;
        }

        /// <summary>
        /// 取得重复的条码（表格中重复的，或已被其他商品单位使用的）
        /// </summary>
        /// <returns>以“,”分隔的重复条码，没有则返回“”</returns>
        private string get_Dgv重复的条码()
        {
            // Both lists use ",code," entries, so Contains matches whole barcodes only; ",12,"
            // does not match inside ",123,".
            string str已有条码 = "";
            string str重复条码 = "";
            string str条码;
            string str条件;
            object o多单位ID;
            bool bo重复;

            if (this.dgv_GoodsUnit.Rows.Count < 1)
            {
                return "";
            }

            foreach (DataGridViewRow oDataGridViewRow in this.dgv_GoodsUnit.Rows)
            {
                if (System.Convert.ToInt32(oDataGridViewRow.Cells["Column_状态"].Value) < 1)
                    continue;

                str条码 = (oDataGridViewRow.Cells["条码"].Value == null) ? "" : oDataGridViewRow.Cells["条码"].Value.ToString();
                if (str条码 == "")
                    continue;

                #region 分离相同条码
                bo重复 = false;
                if (str已有条码.Contains("," + str条码 + ","))
                    bo重复 = true;

                if (!bo重复)
                {
                    // Single quotes are doubled so the barcode can sit inside the quoted filter
                    // text.
                    str条件 = "条码='" + str条码.Replace("'", "''") + "'";

                    o多单位ID = oDataGridViewRow.Cells[this.多单位ID.Name].Value;
                    // A saved row (多单位ID not 0) leaves out its own record, so its unchanged
                    // barcode is not counted as a clash with itself.
                    if (o多单位ID != null && o多单位ID.ToString() != "0")
                        str条件 = str条件 + " and 多单位ID<>" + o多单位ID;

                    // A non-null result means another stored unit already has this barcode.
                    if (get_GoodsUnit_条件(str条件) != null)
                        bo重复 = true;
                }

                if (bo重复)
                {
                    // Each duplicate is added once, even if it comes up in several rows.
                    if (!str重复条码.Contains("," + str条码 + ","))
                        str重复条码 = str重复条码 + "," + str条码 + ",";
                }
                else
                {
                    // Only the first clean occurrence is stored here, so any later row with the
                    // same barcode is flagged.
                    str已有条码 = str已有条码 + "," + str条码 + ",";
                }
                #endregion
            }

            // Trim and Replace turn ",A,,B," into "A,B".
            str重复条码 = str重复条码.Trim(',').Replace(",,", ",");

            return str重复条码;
        }
        #endregion

        #region datagridview编辑事件
        /// <summary>
        /// 修改时检查已使用过的条码不能修改，并记录修改过的单位；数值列填写的值不能小于0
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void dgv_GoodsUnit_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int i多单位ID = 0;

            o_GoodsUnit oGoodsUnit;

            string str原条码;
            string str新条码;

            decimal d值;

            DataGridViewColumn oColumn = this.dgv_GoodsUnit.Columns[e.ColumnIndex];

            #region 修改“条码”时的处理
            // Barcode edits are checked only when the form is in 修改 mode; new goods have no stored
            // units to protect.
            if (oColumn.Name == "条码")
            {
                if (_strOperatorType != "修改")
                    return;

                i多单位ID = System.Convert.ToInt32(this.dgv_GoodsUnit.Rows[e.RowIndex].Cells[this.多单位ID.Name].Value);

                //修改时，若此商品使用过，则已使用的条码不能修改
                if (i多单位ID > 0 && _该商品使用过 && _oGoods != null && _oGoods.商品ID > 0)
                {
                    // The stored unit gives the barcode from before this edit, which is then
                    // tested for past use.
                    oGoodsUnit = get_GoodsUnit_多单位ID(i多单位ID.ToString());

                    if (oGoodsUnit == null)
                    {
                        MessageBox.Show("未找到该商品单位");
                        e.Cancel = true;
                        return;
                    }

                    str原条码 = oGoodsUnit.条码;
                    str新条码 = e.FormattedValue.ToString();

                    // A changed barcode is refused only if the old one has already been used; an
                    // unused old barcode may still be changed.
                    if (str原条码 != str新条码 && check_条码已使用(_oGoods.商品ID.ToString(), str原条码))
                    {
                        // The original barcode is written back and the editor is refreshed. The
                        // edit is not cancelled, so the cell can be left with the old value. Mono
                        // commits the typed value after this handler, so it is written back again
                        // once the commit is done.
                        this.dgv_GoodsUnit.Rows[e.RowIndex].Cells["条码"].Value = str原条码;
                        MessageBox.Show("条码“" + str原条码 + "”已经使用过，不能修改");
                        this.dgv_GoodsUnit.RefreshEdit();
                        // The write-back is queued to run once the current validation and commit
                        // have finished.
                        this.BeginInvoke(new MethodInvoker(() => this.dgv_GoodsUnit.Rows[e.RowIndex].Cells["条码"].Value = str原条码));
                        return;
                    }
                }

                #region 保证所有“多单位ID”发生变化的行都加入到集合“_list_多单位ID_已修改”中
                // Each unit that has been through barcode validation is recorded once, whether or
                // not its value changed.
                if (i多单位ID > 0 && !_list_多单位ID_已修改.Contains(i多单位ID))
                {
                    _list_多单位ID_已修改.Add(i多单位ID);
                }
                #endregion
            }
            #endregion

            #region 对填写的值不能小于0
            // Only columns with a non-empty Tag count as numeric; this check also runs for the 条码
            // column if that column has a Tag.
            if (System.Convert.ToString(oColumn.Tag) == "")
                return;

            if (oColumn.ReadOnly)
                return;

            // An empty entry is allowed here and is not turned into 0.
            if (e.FormattedValue.ToString() == "")
                return;

            try
            {
                if (this.dgv_GoodsUnit.CurrentCell != null)
                {
                    // The value is read from the current cell's edited text, not from
                    // e.FormattedValue.
                    d值 = System.Convert.ToDecimal(this.dgv_GoodsUnit.CurrentCell.EditedFormattedValue);

                    if (d值 < 0)
                    {
                        MessageBox.Show("填写的值不能小于0");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch
            {
                // Text that cannot be converted keeps the user in the cell, and the cell is set to
                // "0" so that it holds a valid number.
                e.Cancel = true;
                if (this.dgv_GoodsUnit.CurrentCell != null)
                {
                    this.dgv_GoodsUnit.CurrentCell.Value = "0";
                }
                MessageBox.Show("请填写有效的数值");
            }
            #endregion
        }
        #endregion
    }
}
