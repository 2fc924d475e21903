/*
 * Drives keyboard handling for a goods selection dialog. ProcessCmdKey catches arrow, F2, Enter,
 * Escape and Space keys before the focused control sees them. It sends arrows to helpers that
 * either move the current cell inside dgv_Goods or dgv_NowLib, or pass focus between the category
 * tree, the goods grid and dgv_NowLib through set_窗体焦点控件. The helpers share the _sNowControl
 * string, which names the active area, and _Dgv_当前选中, which they point at the grid they move. The
 * remaining methods switch between code search and tree browsing, reset the tree, and store
 * batch-add settings.
 */
using System.Windows.Forms;

using System.Drawing;


using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region ProcessCmdKey 系统方法 方向键 F2 回车键 以及KeyDown 按键事件

        /// <summary>
        /// 系统方法，主要用于方向键，F2，回车键等启动响应
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string caption = null;

            // Returning true consumes the key. Cases that break fall through to return false, so
            // the focused control still receives the key normally.
            switch (keyData)
            {
                case Keys.Right:

                    return Click_KeyRight();

                case Keys.Left:

                    return Click_KeyLeft();

                case Keys.Up:

                    return Click_KeyUp();

                case Keys.Down:

                    return Click_KeyDown();

                case Keys.F2:
                    rb_按编码.Checked = true;

                    caption = "商品编码";
                    // F2 cycles the radio button caption: "商品编码" becomes "查询方式2", then "查询方式3".
                    // Any other text, including "查询方式3", falls back to "商品编码".
                    if (this.rb_按编码.Text == "商品编码")
                    {
                        caption = "查询方式2";
                    }
                    else if (this.rb_按编码.Text == "查询方式2")
                    {
                        caption = "查询方式3";
                    }

                    this.rb_按编码.Text = caption;

                    // The goods list is reloaded after the caption changes, so the new caption is
                    // already in place during the reload.
                    this.Refresh_商品资料列表();
                    break;


                case Keys.Return:

                    Click_KeyEnter(_KeyEnter_Num);

                    break;

                case Keys.Escape:
                    // Escape steps back one level. In code mode it first returns focus to the code
                    // box. In tree mode it first refocuses the active area. Only when neither
                    // applies does it set DialogResult, which closes the modal dialog as
                    // cancelled.
                    if (rb_按编码.Checked == true && txt_编码.Focused == false)
                    {
                        txt_编码.Focus();
                    }
                    else if (rb_按分类树.Checked == true && !dgv_Goods.Focused && !dgv_NowLib.Focused && !Tree_Goods.Focused)
                    {
                        reset_返回上级焦点();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    break;

                case Keys.Space:
                    // Without the 查看进价 right, the key is not consumed, so Space still reaches
                    // controls such as the tree's own KeyDown handler.
                    if (!权限.Check(Enum_权限.查看进价)) break;

                    this.panel_显示区域.Visible = !this.panel_显示区域.Visible;

                    // The suffix shows the current row's 数量 with two decimals. For example, 2.5
                    // gives "  x2.50", while zero or a negative value leaves the label empty.
                    var b_数量 = getCurrentValue_Lib("数量").ToDecimal();

                    lb_进价.Text = "";

                    if (b_数量 > 0)
                    {
                        lb_进价.Text = "  x" + b_数量.ToString("0.00");
                    }

                    // Space is consumed here, so Tree_Goods_KeyDown only sees it when the viewing
                    // right is missing.
                    return true;

                default:
                    break;
            }

            return false;
        }


        /// <summary>
        /// 按键时事件
        /// </summary>
        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    // A tree with no selected node ignores Space. Otherwise Space toggles the
                    // selected node between expanded and collapsed.
                    if (Tree_Goods.SelectedNode == null) break;

                    if (Tree_Goods.SelectedNode.IsExpanded) Tree_Goods.SelectedNode.Collapse();
                    else Tree_Goods.SelectedNode.Expand();

                    break;


                default:
                    break;
            }


        }


        /// <summary>
        /// 方向键 上
        /// </summary>
        private bool Click_KeyUp()
        {
            // When focus is outside the tree, both grids and the code box, the arrow is left to
            // that control.
            if (Is_焦点在批量添加输入框()) return false;

            // The tree handles its own up and down navigation.
            if (this.Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    // Row 0 has nothing above it, so the method returns false. From row 3 the cell
                    // moves to row 2 in the 商品列 column.
                    if (_Dgv_当前选中.SelectedCells[0].RowIndex > 0)
                    {
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex - 1].Cells["商品列"];
                        return true;
                    }
                }
            }

            if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    if (_Dgv_当前选中.SelectedCells[0].RowIndex > 0)
                    {
                        // In dgv_NowLib the cell lands on the 数量 column rather than keeping the
                        // current column.
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex - 1].Cells["数量"];
                        return true;
                    }
                }
            }

            return false;

        }

        private bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框()) return false;

            if (this.Tree_Goods.Focused) return false;

            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    // This is a last-row guard: with 5 rows, pressing Down on row 4 returns false
                    // and the selection stays where it is.
                    if (_Dgv_当前选中.SelectedCells[0].RowIndex < _Dgv_当前选中.Rows.Count - 1)
                    {
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex + 1].Cells["商品列"];
                        return true;
                    }
                }
            }

            if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0)
                {
                    if (_Dgv_当前选中.SelectedCells[0].RowIndex < _Dgv_当前选中.Rows.Count - 1)
                    {
                        _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentCell.RowIndex + 1].Cells["数量"];
                        return true;
                    }
                }
            }

            return false;

        }

        private bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框()) return false;

            // Right moves one area along the order tree, goods grid, dgv_NowLib. The tree step
            // only applies in tree mode.
            if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("dgv_NowLib");
                return true;
            }

            if (rb_按分类树.Checked == true && _sNowControl == "rb_按分类树")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }

            return false;


        }
        private bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框()) return false;

            if (_sNowControl == "dgv_NowLib")
            {
                set_窗体焦点控件("dgv_Goods");
                return true;
            }

            if (rb_按分类树.Checked == true && _sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件("rb_按分类树");
                return true;
            }

            // Left at the tree, the leftmost area, is consumed so focus stays put.
            if (rb_按分类树.Checked == true && _sNowControl == "rb_按分类树")
            {
                return true;
            }

            return false;

        }


        #endregion

        #region 方法
        /// <summary>
        /// 判断按键是不是在批量添加输入框进行
        /// </summary>
        bool Is_焦点在批量添加输入框()
        {
            // Returns true for any focus other than these four controls, including when none of
            // them has focus.
            if (Tree_Goods.Focused)
            {
                return false;
            }
            else if (dgv_NowLib.Focused)
            {
                return false;
            }
            else if (dgv_Goods.Focused)
            {
                return false;
            }
            else if (txt_编码.Focused)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 重置焦点
        /// </summary>
        private void reset_返回上级焦点()
        {
            // In code mode, focus always returns to the code box, whatever _sNowControl says.
            if (this.rb_按编码.Checked == true)
            {
                this.txt_编码.Focus();
            }
            else if (_sNowControl == "dgv_Goods")
            {
                this.dgv_Goods.Focus();
            }
            else if (_sNowControl == "dgv_NowLib")
            {
                this.dgv_NowLib.Focus();

            }
            else if (_sNowControl == "rb_按分类树")
            {
                this.Tree_Goods.Focus();

            }
        }

        /// <summary>
        /// 刷新商品树
        /// </summary>
        public void _Refresh_商品树()
        {
            // Collapses everything, then selects and expands the first root so only its children
            // show. The null check covers an empty tree.
            this.Tree_Goods.CollapseAll();

            if (this.Tree_Goods.Nodes.Count > 0)
            {
                this.Tree_Goods.SelectedNode = this.Tree_Goods.Nodes[0];
            }

            if (this.Tree_Goods.SelectedNode != null) this.Tree_Goods.SelectedNode.Expand();

        }

        /// <summary>
        /// 设置分类树 或 编码查询
        /// </summary>
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The refresh menu item is disabled first and re-enabled only in tree mode. For any
            // other mode value, only the disable, the reset of _oGoods and the refresh run.
            this.MenuItem_刷新商品分类树.Enabled = false;

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                this.panel_Tree.Visible = false;

                this.rb_按编码.Checked = true;

                // _sNowControl is set to the goods grid while keyboard focus goes to the code box.
                // A Right arrow from the box therefore jumps to dgv_NowLib.
                this.set_窗体焦点控件("dgv_Goods");

                this.txt_编码.Enabled = true;

                this.txt_编码.BackColor = Color.White;

                txt_编码.Text = "";

                this.txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                this.MenuItem_刷新商品分类树.Enabled = true;

                this.panel_Tree.Visible = true;

                this.rb_按分类树.Checked = true;

                this.set_窗体焦点控件("rb_按分类树");

                this.txt_编码.Enabled = false;

                this.txt_编码.BackColor = SystemColors.Control;

                this.Tree_Goods.Focus();
            }

            // The current goods selection is cleared before the list reloads for the new mode.
            _oGoods = null;

            this.Refresh_商品资料列表();
        }

        /// <summary>
        /// 设置批量添加
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv, string strType, decimal deci_税率_整数值)
        {
            // Stores the caller's grid, type string and tax rate in fields for later batch-add
            // steps in this class.
            _strType = strType;

            _deci_税率_整数值 = deci_税率_整数值;

            _dgv_Main = Dgv;

            return;
        }

        #endregion
    }


}
