/*
 * Fills the dialog's goods-unit grid with one row per stored unit of the current goods, pads it to
 * at least three rows and pins the first row as the base unit. Show_多单位相关 first applies the price
 * lock, column names and unit list, then calls refresh_dgvMain, which loads the units by goods ID
 * and passes each one to addDgv_行. Border styling, tooltips and row text updates run only after
 * the rows exist. In reference-price mode, the retail, wholesale and member price columns are
 * hidden and the reference price column is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Common;
using Frame;

namespace Common
{
    /// <summary>
    /// 输入商品对话框
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 初始化相关

        /// <summary>
        /// 显示设置信息
        /// </summary>
        private void Show_多单位相关()
        {
            // Price and discount cells are locked only when adding and the operator has neither
            // the wholesale nor the retail price right; other operator types skip this check.
            if (_strOperatorType == "新增")
            {
                if (!(Parameters.biz_Right.os_NowOperatorRights.CMS商家系统_价格管理_批发价 || Parameters.biz_Right.os_NowOperatorRights.CMS商家系统_价格管理_零售价))
                {
                    //只读
                    setDgv_多单位价格及商品折扣只读();
                }
            }
            setDgv_参考价名称_别名();
            setDgv_初始化单位列表();

            // Passing true when copying keeps the source goods ID and unit IDs out of the rows, so
            // the copied units are not tied to the source records.
            refresh_dgvMain(_oGoods.商品ID, _strOperatorType ==  "复制新增");
            setDgv_边框样式显示();
            setDgv_动态文本提示();

            setDgv_基本单位改变_更新其他行文字显示();

            // Outside reference-price mode, column visibility is left as the grid already has it.
            if (GlobalVar.str价格模式 == GlobalVar.价格模式_参考价)
            {
                this.dgv_GoodsUnit.Columns[GlobalVar.dgv_GoodsUnit.col零售价].Visible = false;
                this.dgv_GoodsUnit.Columns[GlobalVar.dgv_GoodsUnit.col批发价].Visible = false;
                this.dgv_GoodsUnit.Columns[GlobalVar.dgv_GoodsUnit.col会员价].Visible = false;
                this.dgv_GoodsUnit.Columns[GlobalVar.dgv_GoodsUnit.col参考价].Visible = true;
            }
        }

        /// <summary>
        /// 绑定单位列表
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="is_复制新增">重新生成组标识</param>
        private void refresh_dgvMain(int int_商品ID, bool is_复制新增)
        {
            //清除当前行
            this.dgv_GoodsUnit.Rows.Clear();

            Parameters.os_GoodsUnit os_GoodsUnit = null;

            // A goods ID of zero or below skips the lookup, so os_GoodsUnit stays null and the
            // grid gets only blank padding rows.
            if (int_商品ID > 0)
                os_GoodsUnit = Parameters.biz_GoodsUnit.getGoodsUnitsByGoodsID(int_商品ID.ToString());

            if (os_GoodsUnit != null)
            {
                Parameters.o_GoodsUnit[] oGoodsUnits = os_GoodsUnit.objs;

                bool is_该单位已使用 = false;


                for (int i = 0; i < oGoodsUnits.Length; i++)
                {
                    Parameters.o_GoodsUnit oGoodsUnit = oGoodsUnits[i];

                    // A unit counts as used when _oGoods is set and getCountByUnitID returns a
                    // positive count for that unit ID; addDgv_行 then locks the row.
                    is_该单位已使用 = _oGoods != null && Parameters.biz_GoodsUnit.getCountByUnitID(oGoodsUnit.单位ID.ToString()) > 0;

                    addDgv_行(oGoodsUnit, is_复制新增, is_该单位已使用);

                }

                //第一行必须是基本单位
                if (Convert.ToInt32(this.dgv_GoodsUnit.Rows[0].Cells[GlobalVar.dgv_GoodsUnit.col基本].Value) != 1)
                {
                    XLIBMsgBox.XLMsgBox.ShowError("新增商品单位系统错误！");
                    return;
                }
            }

            //补足单位行
            while (this.dgv_GoodsUnit.Rows.Count < 3)
            {
                // Padding rows have unit ID 0, so every one except a possible row 0 is made
                // read-only and left disabled.
                addDgv_行(new Parameters.o_GoodsUnit(), false, false);
            }

            // Row 0 always gets _str_基本单位值 in its 引上层 cell, locked, and its base flag forced to 1,
            // even when it is only a padding row.
            this.dgv_GoodsUnit.Rows[0].Cells[GlobalVar.dgv_GoodsUnit.col引上层].Value = this._str_基本单位值;
            this.dgv_GoodsUnit.Rows[0].Cells[GlobalVar.dgv_GoodsUnit.col引上层].ReadOnly = true;
            this.dgv_GoodsUnit.Rows[0].Cells[GlobalVar.dgv_GoodsUnit.col基本].Value = 1;
        }

        /// <summary>
        /// 在列表中添加一行商品单位的行
        /// </summary>
        /// <param name="oGoodsUnit"></param>
        /// <param name="is_复制新增"></param>
        /// <param name="is_该单位已使用"></param>
        private void addDgv_行(Parameters.o_GoodsUnit oGoodsUnit, bool is_复制新增, bool is_该单位已使用)
        {
            // The index returned by Rows.Add addresses every cell written below.
            int newRowIndex = this.dgv_GoodsUnit.Rows.Add();

            // The 序号 cell receives the goods ID, not a running number.
            if (!is_复制新增)
            {
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col序号].Value = oGoodsUnit.商品ID;
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col单位ID].Value = oGoodsUnit.单位ID;
            }

            // A row is enabled when it holds a stored unit or is the first row; every other row is
            // made read-only as a whole.
            if (oGoodsUnit.单位ID > 0 || newRowIndex == 0)
            {
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col启用].Value = true;
            }
            else
            {
                setDgv_行只读(newRowIndex, true);
            }

            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col零售价].Value = oGoodsUnit.零售价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col批发价].Value = oGoodsUnit.批发价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col会员价].Value = oGoodsUnit.会员价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col参考价].Value = oGoodsUnit.参考价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col单位名称].Value = oGoodsUnit.单位名称;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col引上层].Value = oGoodsUnit.引上层;

            // Row 0 and used units get their 启用 and 引上层 cells locked and greyed, and Tag records
            // whether the unit is used, so an unused row 0 gets Tag false.
            if (newRowIndex == 0 || is_该单位已使用)
            {
                //单位已经被使用过，不能再修改单位
                this.dgv_GoodsUnit.Rows[newRowIndex].Tag = is_该单位已使用;
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col启用].ReadOnly = true;
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col引上层].ReadOnly = true;
                this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col引上层].Style.BackColor = Color.FromArgb(224, 224, 224);
            }

            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col商品折扣].Value = oGoodsUnit.商品折扣;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col换算数量].Value = oGoodsUnit.换算数量;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col参考价].Value = oGoodsUnit.参考价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col基本].Value = oGoodsUnit.基本;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col换算单位].Value = oGoodsUnit.换算单位;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col条码].Value = oGoodsUnit.条码;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col重量].Value = oGoodsUnit.重量;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col盈亏单价].Value = oGoodsUnit.盈亏单价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col参考价2].Value = oGoodsUnit.参考价2;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col参考价3].Value = oGoodsUnit.参考价3;
            // The purchase price, lowest sale price and highest sale price are written into the
            // 进价, 最低价 and 最高价 columns.
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col进价].Value = oGoodsUnit.进货价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col最低价].Value = oGoodsUnit.最低售价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col最高价].Value = oGoodsUnit.最高售价;
            this.dgv_GoodsUnit.Rows[newRowIndex].Cells[GlobalVar.dgv_GoodsUnit.col单位编码].Value = oGoodsUnit.单位编码;
        }

        #endregion
    }
}
