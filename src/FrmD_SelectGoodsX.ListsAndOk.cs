/*
 * Searches goods by code into dgv_Goods, fills dgv_NowLib with per-warehouse stock for the goods
 * row in focus, and confirms the choice on OK. Refresh_商品资料列表 queries db_NowLib with the rule,
 * shop ID and search text, then re-focuses the row whose id equals _商品ID. refresh_当前库存列表及图片
 * rebuilds dgv_NowLib for the focused goods row and lets set_设置选中行 pick a stock row. btn_Ok_Click
 * runs the price and permission checks, loads _oGoods and, depending on mode, _oGoodsUnit and
 * _oNowLib into fields, then closes with DialogResult.OK so the caller can read them.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{

    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_商品资料列表()
        {
            // The grid is cleared first, so every early return below leaves it empty rather than
            // showing stale rows.
            dgv_Goods.DataSource = null;
            // In code-search mode a blank box gives nothing to search for.
            if (rb_按编码.Checked && txt_编码.Text.Trim() == "")
            {
                return;
            }

            // Uppercases the text and puts the caret back at the end so typing continues after the
            // last character.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            // The panel's border style serves as the is_一口价入库 flag: SingleLine makes it true.
            bool is_一口价入库 = panel_Goods.Style.Border == eBorderType.SingleLine;
            checkAndCorrect_文本框(txt_编码.Text, is_一口价入库);

            // When _Is_可以刷新_商品资料列表 is false no query runs and the grid stays cleared.
            if (_Is_可以刷新_商品资料列表 == false)
            {
                return;
            }

            string 规则 = _rule.ToString();
            string _typeSqlWhere = get_商品属性条件();

            string whereSQL_商品ID = "";
            // Only for rule_调拨 is the ID condition built, joining the _oLib ID (when set) with the
            // current shop ID.
            if (_rule.ToString() == "rule_调拨")
            {
                if (_oLib != null)
                {
                    whereSQL_商品ID = "" + _oLib.ID_Lib.ToString();
                }
                whereSQL_商品ID = whereSQL_商品ID + "" + get_当前店铺ID().ToString();
            }

            string 编码 = txt_编码.Text;

            bool is_精确 = false;
            if (rb_按编码.Checked && rb_按编码.Text == "")
            {
                is_精确 = true;
            }

            // Only the 包含库存小于0 selection passes a value on; any other choice, or none, leaves this
            // empty.
            string 是否显示数量为0的 = "";
            if (cb_数量显示类型.SelectedItem != null)
            {
                if (cb_数量显示类型.SelectedItem.ToString() == "包含库存小于0")
                {
                    是否显示数量为0的 = cb_数量显示类型.SelectedItem.ToString().Replace("", "");
                }
            }

            DataSet ds = new Parameters.db_NowLib().集合_店铺库存_by_编码(_typeSqlWhere, 规则, whereSQL_商品ID, Fun.grNowLibID_双版型(_rule), Frame.global_Set.type_显示虚拟库存方式, Fun.grClass_LibID(_rule), 是否显示数量为0的, get_当前店铺ID(), is_精确, 编码);

            if (ds != null)
            {
                // The first table is bound, and the row whose id equals _商品ID is focused;
                // resetting _商品ID to 0 keeps later refreshes from jumping back to that row.
                dgv_Goods.DataSource = ds.Tables[0];
                UtilityClass.set_定位DataGridView行(dgv_Goods, "id", _商品ID.ToString());
                _商品ID = 0;
            }

            // Runs whether or not the query returned data.
            getCurrentValue_Lib(c_model.id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_当前库存列表及图片()
        {
            // The picture window is refreshed only while it exists and is visible.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_商品图片();
            }

            // With no goods row in focus there is nothing to look up, so the stock grid is just
            // emptied.
            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            int 当前选中行_商品ID = ConvertExtend.ToInt32(dgv_Goods.CurrentRow.Cells["id"].Value);
            // Keeps rows whose sys_state is not -1 and whose 生产状态 is 1, for the focused goods ID,
            // joined with the current shop ID.
            string 列表_商品_条件 = " and a.sys_state<>'-1' and a.生产状态='1' and a.id_商品=" + 当前选中行_商品ID.ToString() + "" + get_当前店铺ID().ToString();

            if (_oLib != null)
            {
                列表_商品_条件 = 列表_商品_条件 + " and a.id_仓库Lib=" + _oLib.ID_Lib.ToString();
            }

            DataSet ds = new Parameters.db_NowLib().集合_店铺库存_by_当前选中行(列表_商品_条件, _rule.ToString(), Fun.grNowLibID_双版型(_rule), Frame.global_Set.type_显示虚拟库存方式);

            dgv_NowLib.DataSource = null;
            if (ds == null)
            {
                return;
            }

            this.dgv_NowLib.DataSource = ds.Tables[0];
            // The selection is set while the grid is disabled and then re-enabled.
            dgv_NowLib.Enabled = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_设置选中行(System.Windows.Forms.DataGridView dgv_NowLib)
        {
            // Picks the first row whose 数量 is above zero; for quantities 0, -2, 5 that is row 2.
            // If none is positive, row 0 is selected and index stays 0. Either way the current
            // cell moves to the 仓库 column of row index.
            bool is_已选中 = false;
            int index = 0;

            if (dgv_NowLib.CurrentRow == null)
            {
                return;
            }
            if (dgv_NowLib.Rows.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                decimal deci_数量 = ConvertExtend.ToDecimal(dgv_NowLib.Rows[i].Cells["数量"].Value.ToString());
                if (deci_数量 > 0)
                {
                    dgv_NowLib.Rows[i].Selected = true;
                    is_已选中 = true;
                    index = i;
                    break;
                }
            }

            if (!is_已选中)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }

            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[index].Cells["仓库"];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_检查当前商品资料_商品基本单位_销售价格填写()
        {
            if (dgv_Goods.CurrentRow == null)
            {
                return false;
            }
            if (dgv_Goods.CurrentRow.Cells["id"] == null)
            {
                return false;
            }
            _oGoods = ConvertExtend.set_Get_Goods(dgv_Goods.CurrentRow.Cells["id"].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("商品条码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            Parameters.o_GoodsUnit oBaseUnit = ConvertExtend.set_Get_GoodsUnit(_oGoods.ID基本单位.ToString());
            if (oBaseUnit == null)
            {
                MessageBox.Show(_oGoods.名称 + "的销售价不能为零");
                return false;
            }
            decimal d销售 = oBaseUnit.销售价;
            decimal d进价 = ConvertExtend.ToDecimal(getCurrentValue_Lib("c_进价"));

            if (check_修改销售价权(d进价, d销售) == false)
            {
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // _strType 加入当前仓库商品资料 skips the check entirely.
            if (_strType == "加入当前仓库商品资料")
            {
                return true;
            }

            // A zero sales price needs the 修改销售价权 permission; any non-zero price passes.
            if (Price_销售价 == 0)
            {
                if (!check_权限(Parameters.Enum_权限.修改销售价权))
                {
                    MessageBox.Show("您不能修改销售价！");
                    return false;
                }
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Batch mode, only when the checkbox is both visible and checked, hands off to
            // Begin_批量添加商品 and skips the single-goods path.
            if (chk_批量添加商品.Visible && chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("商品条码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["id"] == null)
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int int_id_商品 = ConvertExtend.ToInt32(dgv_Goods.CurrentRow.Cells["id"].Value);
            // IDs below 1 end the click with no message.
            if (int_id_商品 < 1)
            {
                return;
            }

            if (check_检查当前商品资料_商品基本单位_销售价格填写() == false)
            {
                return;
            }

            if (rb_按编码.Checked && rb_按编码.Text == "")
            {
                // Single quotes are doubled before the code goes into the condition text given to
                // set_Get_GoodsUnit_by_条件.
                string 编码 = txt_编码.Text.Replace("'", "''");
                string 条件;
                if (get_是否精确匹配())
                {
                    条件 = string.Concat(new object[] { "", int_id_商品, "", 编码, "" });
                }
                else
                {
                    条件 = string.Concat(new object[] { "", int_id_商品, "", 编码, "" });
                }
                _oGoodsUnit = ConvertExtend.set_Get_GoodsUnit_by_条件(条件);
            }

            _oGoods = ConvertExtend.set_Get_Goods(int_id_商品.ToString());

            // With a stock row in focus, _oNowLib is loaded from it. Without one, OK is allowed
            // only when Fun.grIs_不需要库存 holds for the rule or 是否不计库存 is non-zero, and _oNowLib is
            // then null. Otherwise a message shows and the dialog stays open.
            if (dgv_NowLib.CurrentRow != null)
            {
                _oNowLib = ConvertExtend.set_Get_NowLib(dgv_NowLib.CurrentRow.Cells[""].Value.ToString());
            }
            else
            {
                if (!Fun.grIs_不需要库存(_rule) && _oGoods.是否不计库存 == 0)
                {
                    MessageBox.Show("1请确认当前商品选择正确");
                    return;
                }
                _oNowLib = null;
            }

            // The chosen objects are already in fields, so the caller reads them after the OK
            // result.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
