/*
 * Handles search and selection events for the goods-picking dialog. Changes to the code text, the
 * quantity display type or the query settings re-query the goods list, and a menu item reloads the
 * category tree. Click_KeyEnter handles Enter: in query style 1 a Refresh press only re-queries
 * and sets _KeyEnter_Num to SelectGoods. Otherwise Enter either confirms through btn_Ok or starts
 * batch adding, depending on chk_批量添加商品.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 刷新商品分类树ToolStripMenuItem_Click
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._Refresh_商品树();
        }
        #endregion 刷新商品分类树ToolStripMenuItem_Click



        #region txt_编码_KeyDown
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // This runs on every key press in the code box, not only Enter, so the list re-queries
            // as the user types.
            Refresh_商品资料列表();
        } 
        #endregion



        #region Click_KeyEnter
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            switch (Number)
            {
                case KeyEnterNumber.Refresh:
                    // Only query style 1 treats Refresh as a re-query; any other style falls
                    // through to the selection step below.
                    if (this._queryStyle == 1)
                    {
                        Refresh_商品资料列表();
                        this._KeyEnter_Num = KeyEnterNumber.SelectGoods;
                        return;
                    }
                    break;
                default:
                    break;
            }
            // With batch adding off, Enter reuses the OK button's click handler; with it on, goods
            // are added in bulk instead.
            if (chk_批量添加商品.Checked == false)
            {
                btn_Ok.PerformClick();
            }
            else if (chk_批量添加商品.Checked == true)
            {
                Begin_批量添加商品();
            }
        }
        #endregion Click_KeyEnter

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 frm = new FrmD_设置查询方式();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Setting true first switches to code search; the tree mode then checks its own
                // option, which unchecks 按编码 and raises CheckedChanged for the tree.
                rb_按编码.Checked = true;
                rb_按分类树.Checked = (frm._str_查询模式 != "按编码");
            }
            else
            {
                return;
            }
            // This is reached only after OK, so cancelling leaves the query style and the list
            // unchanged.
            _queryStyle = frm._queryStyle;
            Refresh_商品资料列表();
        }

        #region protected override void Dispose(bool disposing)
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
