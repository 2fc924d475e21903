/*
 * Sets up and drives a goods-selection dialog for a document. A caller resets the fields first.
 * The load step then checks the document rule and warehouse, shapes the stock and goods grids by
 * permission, price mode and batch settings, and picks between category-tree search and code
 * search. get_商品属性条件 turns the code box and the tree selection into an SQL filter fragment made of
 * " and ..." clauses. _Is_可以刷新_商品资料列表 stays false while the controls are set and turns true just
 * before the single explicit Refresh_商品资料列表 call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Reflection;
using DevComponents.DotNetBar;
using Frame.MyControls;

namespace Common
{
    /// <summary>
    /// 选择商品界面
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// 对字段初始化,手动调用
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            // Clears every field the load step reads, so a reused dialog does not carry over the
            // previous document's rule, grid or warehouse.
            _Dgv_当前选中 = null;
            _商品ID = 0;
            _IniCode = "";
            _oGoodsUnit = null;
            _sNowControl = "";
            _rule = null;
            _dgv_Main = null;
            _oLib = null;
            _oNowLib = null;
            _strType = "";
            _oGoods = null;
            // The batch-add checkbox is restored from Setting.ini instead of cleared; a missing
            // key reads as "False".
            chk_批量添加商品.Checked = CommonFunction.ReadIniValue("Setting.ini", "FrmD_SelectGoodsX", "批量添加商品", "False").ConvertToBool();
            _is_选择成品_生产计划 = false;
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            // Without a rule there is no document type or warehouse to check, so loading stops
            // before any grid is configured.
            if (_rule == null)
            {
                MessageBoxEx.Show("未指定单据规则，无法选择商品！");
                return;
            }

            // An empty string from Check_仓库 means the warehouse is accepted for this document
            // type; any other text is the reason shown to the user.
            string msg = _rule.Check_仓库(_rule.get_单据类型(), _rule.get_仓库ID());
            if (msg != "")
            {
                MessageBoxEx.Show("不能选择商品：" + msg);
                return;
            }

            // A warehouse ID of 0 or less leaves _oLib null, so the label later shows all
            // warehouses and get_当前店铺ID returns 0.
            if (_rule.get_仓库ID() > 0)
            {
                _oLib = (o_Lib)ParameterInfo.GetLibByID(_rule.get_仓库ID().ToString());
                if (_oLib == null)
                {
                    MessageBoxEx.Show("找不到仓库，仓库ID：" + _rule.get_仓库ID().ToString());
                    return;
                }
            }

            rb_按编码.Text = "按编码";
            // The radio caption comes from Setting.ini and defaults to "编码", which gives "编码查询".
            // get_商品属性条件 checks whether this caption contains 编码 or 全部, so the configured text
            // decides which columns are searched.
            string strMode = CommonFunction.ReadIniValue("Setting.ini", "FrmD_SelectGoodsX", "编码查询方式", "编码");
            if (strMode != "")
            {
                rb_按编码.Text = strMode + "查询";
            }

            _Is_可以刷新_商品资料列表 = false;

            //根据权限显示成本信息
            lb_提示.Visible = ParameterInfo.Check_权限(Enum_权限.查看成本);
            if (!ParameterInfo.Check_权限(Enum_权限.查看成本))
            {
                dgv_NowLib.Columns[NowLib._成本价].Visible = false;
                // Also records the cost column in the stock toolbar button's hidden-column list.
                dgvToolButton_库存._隐藏列 = dgvToolButton_库存._隐藏列 + "," + NowLib._成本价;
            }

            // Tax-exclusive mode hides the tax columns and shows cost; any other mode does the
            // reverse. _隐藏列 is assigned here, not appended, so it holds only these columns.
            if (global_Set.Get_价格模式() == "不含税")
            {
                dgv_Goods.Columns[Goods._含税价].Visible = dgv_Goods.Columns[Goods._税额].Visible = dgv_Goods.Columns[Goods._税率].Visible = false;
                dgv_Goods.Columns[Goods._成本].Visible = true;
                dgvToolButton_Goods._隐藏列 = Goods._含税价 + "," + Goods._税额 + "," + Goods._税率;
            }
            else
            {
                dgv_Goods.Columns[Goods._含税价].Visible = dgv_Goods.Columns[Goods._税额].Visible = dgv_Goods.Columns[Goods._税率].Visible = true;
                dgv_Goods.Columns[Goods._成本].Visible = false;
                dgvToolButton_Goods._隐藏列 = Goods._成本;
            }

            //根据系统参数，商品增加自定义属性
            DataGridView dgv = dgv_Goods;
            // Custom goods fields are added before Refresh_隐藏列 runs, so the hidden list is applied
            // to the final column set.
            CommonFunction.dgv_自定义字段(ref dgv, false, Enum_自定义数据类型.商品信息);
            dgvToolButton_Goods.Refresh_隐藏列();

            dgv_Goods.Columns[Goods._虚拟库存].Visible = global_Set.is_显示虚拟库存;
            MenuItem_查看数量.Checked = !global_Set.is_显示虚拟库存 ;

            if (!ParameterInfo.is_启用批号管理())
            {
                dgv_NowLib.Columns[NowLib._批号].Visible = false;
                dgvToolButton_库存._隐藏列 = dgvToolButton_库存._隐藏列 + "," + NowLib._批号;
            }

            // Batch adding is offered only when a document type and a main grid are given and the
            // rule allows it.
            if (_strType.EmptyToString() != "" && _dgv_Main != null && _rule.is_允许批量添加())
            {
                chk_批量添加商品.Visible = true;
            }
            else
            {
                chk_批量添加商品.Visible = false;
            }

            // This runs after the cost-permission check and sets the cost column's visibility
            // again. For purchase receipt and purchase return, the column shows only to a user
            // with the view-cost right; other document types hide it.
            if (_strType == "采购入库" || _strType == "采购退货")
            {
                dgv_NowLib.Columns[NowLib._成本价].Visible = ParameterInfo.Check_权限(Enum_权限.查看成本);
            }
            else
            {
                dgv_NowLib.Columns[NowLib._成本价].Visible = false;
            }

            lb_仓库.Text = _oLib != null ? "当前仓库【" + _oLib.名称 + "】" : "当前仓库【全部】";
            txt_编码.Text = _IniCode;

            if (_IniCode != "")
            {
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }

            // Three steps choose the search mode, and each overrides the one before. First comes
            // the radio state or an empty code box, then the global selection mode, then any
            // passed-in initial code, which forces code search. For example, global mode 按商品树 with
            // _IniCode "A01" ends in code search with "A01" in the box.
            if (rb_按分类树.Checked || txt_编码.Text.EmptyToString() == "")
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            else
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            switch (Frame.global_Set.type_商品选择模式)
            {
                case "按编码":
                    set_分类树或编码查询(Type_商品选择方式.按编码);
                    break;
                case "按商品树":
                    set_分类树或编码查询(Type_商品选择方式.按商品树);
                    break;
                default:
                    break;
            }

            if (_IniCode != "")
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
                txt_编码.Text = _IniCode;
            }

            if (Tree_Goods.Tree != null) Tree_Goods.Tree.Refresh_Tree();

            // The count-type box is set while refreshing is still off; the list then loads once.
            cb_数量显示类型.SelectedIndex = 0;
            _Is_可以刷新_商品资料列表 = true;
            Refresh_商品资料列表();
            CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
        }

        /// <summary>
        /// 获得查询商品列表,商品属性条件
        /// </summary>
        /// <returns></returns>
        private string get_商品属性条件()
        {
            // Single quotes are doubled because the text goes inside SQL string literals below, so
            // O'Neil becomes O''Neil.
            string code = txt_编码.Text.Replace("'", "''");
            string wh = "";

            if (rb_按编码.Checked)
            {
                // A caption containing 编码 searches code, barcode and SKU. A caption containing 全部
                // adds no text filter. Any other caption searches name, pinyin initials and
                // mnemonic, and each set is OR-ed inside one bracketed clause.
                if (rb_按编码.Text.Contains("编码"))
                {
                    wh += " and (" + Goods._编码 + " like '%" + code + "%'";
                    wh += " or " + Goods._条码 + " like '%" + code + "%'";
                    wh += " or " + Goods._SKU码 + " like '%" + code + "%')";
                }
                else if (!rb_按编码.Text.Contains("全部"))
                {
                    wh += " and (" + Goods._名称 + " like '%" + code + "%'";
                    wh += " or " + Goods._拼音首字母 + " like '%" + code + "%'";
                    wh += " or " + Goods._助记符 + " like '%" + code + "%')";
                }
            }

            // Tree level 0 adds no category filter. Any other level limits goods to codes that
            // start with the category code, so category 01 matches 0102.
            if (rb_按分类树.Checked && Tree_Goods.Tree != null && Tree_Goods.Tree.get_SelectLevel() != 0 && Tree_Goods.Tree.get_SelectTreeNode() != null)
            {
                o_GoodsType o = (o_GoodsType)Tree_Goods.Tree.get_SelectTreeNode();
                wh += " and " + Goods._编码 + " like '" + o.编码 + "%'";
            }

            //商品启用条件
            wh += " and (" + Goods._状态 + " & " + (int)Enum_商品属性.启用商品 + ") <> 0";

            if (_is_选择成品_生产计划)
            {
                wh += "  and " + Goods._状态 + " & " + (int)Enum_商品属性.启用商品 + " = 1 ";
            }

            return wh;
        }

        /// <summary>The goods item with that 商品ID, or null.</summary>
        private object get_商品对象(string 商品ID)
        {
            return bll_商品.Get_商品(商品ID);
        }

        /// <summary>The store of the current warehouse, 0 when the dialog shows all warehouses.</summary>
        private int get_当前店铺ID()
        {
            return _oLib == null ? 0 : _oLib.门店ID;
        }

        /// <summary>Whether a typed code must equal a unit's barcode (else it matches its start).</summary>
        private bool get_是否精确匹配()
        {
            return !SysParameters.is_编码模糊查询();
        }

        /// <summary>
        /// Keeps the code box free of the spaces a scanner or a paste brings. During a fixed-price
        /// receipt (the goods list active) the code is taken as typed.
        /// </summary>
        private void checkAndCorrect_文本框(string text, bool is_一口价入库)
        {
            if (is_一口价入库 || text == text.Trim()) return;
            txt_编码.Text = text.Trim();
        }

        private bool check_权限(Enum_权限 right)
        {
            return RightManage.权限.Check(right);
        }

        private bool has_权限(Enum_权限 right)
        {
            return RightManage.权限.Check(right);
        }
    }
}
