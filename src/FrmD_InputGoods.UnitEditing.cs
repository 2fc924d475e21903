/*
 * Drives the per-unit grid dgv_GoodsUnit: it locks the price columns, switches a row between
 * locked and editable, refreshes tooltips, tidies cells after validation and pre-fills empty price
 * editors. Each row's Tag is read as a boolean that is treated as "unit already used". setDgv_行只读
 * uses it to keep 换算倍数 locked, and setDgv_动态文本提示 uses it to build the 启用 tooltip. Row 0 acts as
 * the base unit: editing its 单位 refreshes the text of the other rows, and its 换算倍数 and prices feed
 * the pre-fill for later rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 设置多单位价格及商品折扣只读
        /// </summary>
        private void setDgv_多单位价格及商品折扣只读()
        {
            // Setting ReadOnly on a whole column covers that column's cells in every row, not just
            // the rows present now.
            this.dgv_GoodsUnit.Columns["零售价"].ReadOnly = true;
            this.dgv_GoodsUnit.Columns["会员价"].ReadOnly = true;
            this.dgv_GoodsUnit.Columns["特价"].ReadOnly = true;
            this.dgv_GoodsUnit.Columns[""].ReadOnly = true;
            this.dgv_GoodsUnit.Columns[""].ReadOnly = true;
            this.dgv_GoodsUnit.Columns[""].ReadOnly = true;
            this.dgv_GoodsUnit.Columns[""].ReadOnly = true;

            // One shade is shared by all locked price columns so they stand apart from the white
            // editable cells set in setDgv_行只读.
            Color backColor = Color.FromArgb(244, 244, 244);
            this.dgv_GoodsUnit.Columns["零售价"].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns["会员价"].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns["特价"].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns[""].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns[""].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns[""].DefaultCellStyle.BackColor = backColor;
            this.dgv_GoodsUnit.Columns[""].DefaultCellStyle.BackColor = backColor;
        }




        /// <summary>
        /// 分布指定行只读     
        /// </summary>
        /// <param name="rowIndex">需要分布只读或者恢复可写的行索引</param>
        /// <param name="is_只读">true表示只读  false表示可写</param>
        private void setDgv_行只读(int rowIndex, bool is_只读)
        {
            // Walks every column of the given row, so rowIndex must be a valid row index.
            for (int i = 0; i < this.dgv_GoodsUnit.Columns.Count; i++)
            {
                // Convert.ToBoolean turns a null Tag into false, so a row without a Tag counts as
                // unused.
                bool is_该单位已使用 = Convert.ToBoolean(this.dgv_GoodsUnit.Rows[rowIndex].Tag);

                //启用的列不处理
                if (this.dgv_GoodsUnit.Columns[i].Name == this.启用.Name)
                {
                    continue;
                }

                DataGridViewCell cell = this.dgv_GoodsUnit.Rows[rowIndex].Cells[i];

                // These label-like columns only change text colour, gray when locked and normal
                // when writable; their ReadOnly and background are left as they are.
                if (this.dgv_GoodsUnit.Columns[i].Name == this.说明.Name ||
                    this.dgv_GoodsUnit.Columns[i].Name == this.单位_文字1.Name ||
                    this.dgv_GoodsUnit.Columns[i].Name == this.单位_文字2.Name ||
                    this.dgv_GoodsUnit.Columns[i].Name == this.换算倍数_文字1.Name)
                {
                    cell.Style.ForeColor = is_只读 ? Color.Gray : Color.FromKnownColor(
                        KnownColor.ControlText);//颜色
                    continue;
                }

                // Locking a cell makes it read-only, with a darker gray background and gray text.
                if (is_只读 == true)
                {
                    cell.ReadOnly = true;
                    cell.Style.BackColor = Color.FromArgb(224, 224, 224);
                    cell.Style.ForeColor = Color.Gray;//颜色
                    continue;
                }

                // When a used row (Tag true) is unlocked, its 换算倍数 cell keeps its locked state and
                // colours, so this method cannot reopen that factor.
                if (this.dgv_GoodsUnit.Columns[i].Name == this.换算倍数.Name && is_该单位已使用)
                {
                    continue;
                }

                // Every other cell becomes writable, with a white background and normal text.
                cell.ReadOnly = false;
                cell.Style.BackColor = Color.White;
                cell.Style.ForeColor = Color.FromKnownColor(KnownColor.ControlText);//颜色
            }
        }


        /// <summary>
        /// 动态提示文本
        /// </summary>
        private void setDgv_动态文本提示()
        {
            // The same hint is applied to both 换算倍数 headers and to those cells in every row.
            string 提示 = "";
            this.换算倍数_文字1.ToolTipText = 提示;
            this.换算倍数.ToolTipText = 提示;
            this.启用.ToolTipText = "启用";
            this.默认单位.ToolTipText = "基本单位";

            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgv_GoodsUnit.Rows[i];
                row.Cells[this.默认单位.Name].ToolTipText = "基本单位";
                row.Cells[this.换算倍数.Name].ToolTipText = 提示;
                row.Cells[this.换算倍数_文字1.Name].ToolTipText = 提示;

                string str = string.Concat("", i + 1, "");
                // A used row gets a tooltip built from its one-based row number and its 单位 text.
                // For example, the third row (i = 2) with unit 箱 shows 3 and 箱. An unused row just
                // shows 启用.
                if (Convert.ToBoolean(row.Tag))
                {
                    string 单位名 = Convert.ToString(row.Cells[this.单位.Name].Value);
                    str = str + " " + 单位名 + "";
                }
                else
                {
                    str = "启用";
                }
                row.Cells[this.启用.Name].ToolTipText = str;
            }
        }


        /// <summary>
        /// 单元格验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_GoodsUnit_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The column is taken from CurrentCell rather than from e. Convert.ToString turns a
            // null value into an empty string, so Contains cannot fail on an empty cell.
            if (this.dgv_GoodsUnit.Columns[this.dgv_GoodsUnit.CurrentCell.ColumnIndex].Name == this.条码.Name)
            {
                DataGridViewCell cell = this.dgv_GoodsUnit.Rows[this.dgv_GoodsUnit.CurrentCell.RowIndex].Cells[this.条码.Name];
                string str = Convert.ToString(cell.Value);
                if (str.Contains("") || str.Contains("") || str.Contains(""))
                {
                    cell.Value = str.Trim();
                }
            }

            if (this.dgv_GoodsUnit.Columns[this.dgv_GoodsUnit.CurrentCell.ColumnIndex].Name == this.单位.Name)
            {
                // Only a unit change in row 0 triggers a refresh of the other rows' text.
                if (e.RowIndex == 0)
                {
                    this.setDgv_基本单位改变_更新其他行文字显示();
                }
            }
        }



        /// <summary>
        /// Runs as an editor opens: a 单位 combo that has text but no selection gets its first item,
        /// and an empty price editor below row 0 is pre-filled from the base row.
        /// </summary>
        private void dgv_GoodsUnit_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string columnName = this.dgv_GoodsUnit.Columns[this.dgv_GoodsUnit.CurrentCell.ColumnIndex].Name;

            if (columnName == this.单位.Name)
            {
                ComboBox comb = e.Control as ComboBox;
                if (comb != null && comb.Text.Length > 0 && comb.SelectedIndex < 0)
                {
                    comb.SelectedIndex = 0;
                }
            }

            if (columnName == "Column_零售价" || columnName == "会员价" ||
                columnName == "特价" || columnName == "")
            {
                // A base row must exist, and the base row itself is never pre-filled.
                if (this.dgv_GoodsUnit.Rows.Count <= 1)
                {
                    return;
                }
                if (this.dgv_GoodsUnit.CurrentCell.RowIndex <= 0)
                {
                    return;
                }

                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                // An editor that already holds text is never overwritten.
                if (!string.IsNullOrEmpty(tb.Text))
                {
                    return;
                }

                string priceColumn = columnName;
                object value = this.dgv_GoodsUnit.Rows[this.dgv_GoodsUnit.CurrentCell.RowIndex].Cells[this.换算倍数.Name].Value;
                // The row's 换算倍数 must parse as a positive decimal; a null, non-numeric, zero or
                // negative value leaves the editor blank.
                if (value == null)
                {
                    return;
                }

                string factorText = value.ToString();
                decimal factor = decimal.Zero;
                if (!decimal.TryParse(factorText, out factor))
                {
                    return;
                }
                if (factor <= decimal.Zero)
                {
                    return;
                }

                // Pre-fill needs the base row's factor to be exactly 1. A null base price converts
                // to 0.
                int baseFactor = Convert.ToInt32(this.dgv_GoodsUnit.Rows[0].Cells[this.换算倍数.Name].Value);
                decimal basePrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[0].Cells[priceColumn].Value);
                if (baseFactor != 1)
                {
                    return;
                }

                // For example, a factor of 12 and a base price of 2.50 give 30.00. This only sets
                // the editor's text; the value is committed when the edit ends.
                decimal result = factor * basePrice;
                tb.Text = result.ToString("");
            }
        }
    }
}
