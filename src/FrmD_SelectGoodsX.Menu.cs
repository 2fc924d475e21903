/*
 * Manages focus, selection lookups and the goods menu actions of this dialog. set_窗体焦点控件 stores
 * the requested target in _sNowControl and moves the single-line border and enhanced selection
 * painting onto one of three panels. Selection readers and menu handlers start from the first
 * selected row of dgv_Goods and its 商品ID cell. The edit and copy handlers check has_权限 first, open
 * FrmD_InputGoods modally, and call Refresh_商品资料列表 unless that dialog is cancelled.
 */
using System;
using System.Windows.Forms;

using Parameters;

using Frame;
using Common;
using RightManage;

using grproLib;
using grdesLib;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 传入这货期望的焦点控件
        /// </summary>
        /// <param name="NowControl"></param>
        void set_窗体焦点控件(string NowControl)
        {
            // The key is stored before the switch, so an unrecognised value is still remembered
            // even though no border, painting or focus changes.
            _sNowControl = NowControl;
            switch (NowControl)
            {
                case "dgv_Goods_InPut":
                    panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    dgv_NowLib.PaintEnhancedSelection = false;
                    dgv_Goods.PaintEnhancedSelection = true;

                    // Focus moves to the grid only in tree mode; while rb_按分类树 is unchecked, focus
                    // is left where it is.
                    if (rb_按分类树.Checked == true)
                    {
                        dgv_Goods.Focus();
                    }
                    break;
                case "dgv_NowLibInPut":
                    panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    dgv_NowLib.PaintEnhancedSelection = true;
                    dgv_Goods.PaintEnhancedSelection = false;

                    if (rb_按分类树.Checked == true)
                    {
                        dgv_NowLib.Focus();
                    }
                    break;

                case "Tree_InPut":
                    panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                    panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                    dgv_NowLib.PaintEnhancedSelection = false;
                    dgv_Goods.PaintEnhancedSelection = false;
                    // Unlike the two grid cases, the tree is focused whichever radio button is
                    // checked.
                    Tree_Goods.Focus();
                    break;
            }

            // This reads the border just set, not NowControl, so for an unrecognised key the
            // button follows whatever border the goods panel already had.
            txt_编码.ButtonCustom.Visible = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine;
        }

        /// <summary>
        /// 显示历史价
        /// </summary>
        void ShowHistoryPrice()
        {
            // Clears and hides the text box when no goods row is selected or when get_历史价方式
            // returns a value below 1.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1 || _rule.get_历史价方式() < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;

            // The 商品ID cell of the first selected row must hold a non-null value, since ToString
            // is called on it directly.
            string 商品ID = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();

            // The lookup key is the plain concatenation of these five parts: for 商品ID 25 and a
            // mode of 2, it is "com" + "25" + "" + "2" + "0" = "com2520".
            string[] arr = new string[5];
            arr[0] = "com";
            arr[1] = 商品ID;
            arr[2] = "";
            arr[3] = _rule.get_历史价方式().ToString();
            arr[4] = "0";

            o_HistoryPrice oHistoryPrice = null;
            oHistoryPrice = (o_HistoryPrice)Frame.obj_OperatePublic.GetObject(string.Concat(arr));

            // A null result leaves the box empty but still visible. Prices keep at most two
            // decimals, so 12.50 shows as 12.5.
            txt_历史价.Text = (oHistoryPrice == null ? "" : "进价:" + oHistoryPrice.进价.ToString("0.##")
                + " 售价:" + oHistoryPrice.售价.ToString("0.##")
                + " 采购员:" + oHistoryPrice.采购员);

            txt_历史价.Visible = true;
        }
        /// <summary>
        /// 获取当前商品选择器选择的商品的某个字段
        /// </summary>
        /// <param name="CellName"></param>
        /// <returns></returns>
        string getCurrentValue_Good(string CellName)
        {
            string returnValue = "";
            // Returns an empty string unless both grids have a selected row, although only the
            // dgv_Goods row is read.
            if (dgv_Goods.RowCount >= 1 && dgv_Goods.SelectedRows.Count >= 1)
            {
                if (dgv_NowLib.RowCount >= 1 && dgv_NowLib.SelectedRows.Count >= 1)
                    returnValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
                else returnValue = "";
            }
            else returnValue = "";

            return returnValue;
        }
        /// <summary>
        /// 获取当前库存选择器选择的商品的某个字段
        /// </summary>
        /// <param name="CellName"></param>
        /// <returns></returns>
        string getCurrentValue_Lib(string CellName)
        {
            string returnValue = "";
            // Uses the same two-grid guard as getCurrentValue_Good, but the value comes from the
            // first selected dgv_NowLib row.
            if (dgv_Goods.RowCount >= 1 && dgv_Goods.SelectedRows.Count >= 1)
            {
                if (dgv_NowLib.RowCount >= 1 && dgv_NowLib.SelectedRows.Count >= 1)
                    returnValue = dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
                else returnValue = "";
            }
            else returnValue = "";

            return returnValue;
        }

        /// <summary>
        /// 选择 选择方式
        /// </summary>
        void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Each branch tests its own button rather than the sender, so the mode depends only on
            // which button is checked when the event fires.
            if (rb_按编码.Checked == true)
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            if (rb_按分类树.Checked == true)
            {
                // If the box held text, clearing it raises txt_编码_TextChanged, which updates
                // _KeyEnter_Num and may reload the list before the mode switch below.
                txt_编码.Text = "";
                txt_历史价.Text = "";

                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        /// <summary>
        /// 输入
        /// </summary>
        void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // This is set on every text change, even when _queryStyle is not 0 and the list is not
            // reloaded here.
            _KeyEnter_Num = KeyEnterNumber.Refresh;

            if (_queryStyle == 0)
            {
                Refresh_商品资料列表();
            }
        }

        /// <summary>
        /// 弹出菜单
        /// </summary>
        void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets place the menu above the button with right edges aligned. For a
            // 200-pixel menu and a 60-pixel button, x is -140 and y is minus the menu height.
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
        }
        /// <summary>
        /// 菜单：复制成新商品
        /// </summary>
        void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            // Permission is checked before selection, so a user without the right gets the message
            // even when the grid is empty.
            if (has_权限(Parameters.Enum_权限.商品资料录入))
            {
                if (dgv_Goods.RowCount < 1)
                {
                    return;
                }
                if (dgv_Goods.SelectedRows.Count < 1)
                {
                    return;
                }

                string _strmerchandiseId = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();

                // _商品ID changes here, before the lookup, so it keeps the new ID even if get_商品对象
                // returns null or the dialog is cancelled.
                _商品ID = Convert.ToInt32(_strmerchandiseId);

                Parameters.o_Goods _merchandise = (Parameters.o_Goods)get_商品对象(_strmerchandiseId);

                if (_merchandise != null)
                {
                    FrmD_InputGoods Frm_goodsItem = new FrmD_InputGoods();
                    Frm_goodsItem._strOperatorType = "复制新增";
                    Frm_goodsItem._oGoods = _merchandise;
                    // A cancelled dialog skips the refresh; any other result reloads the goods
                    // list.
                    if (Frm_goodsItem.ShowDialog() == DialogResult.Cancel)
                        return;
                    Refresh_商品资料列表();
                }
                else
                {
                    MessageBox.Show("请选中要修改的商品！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("没有操作权限！");
                return;
            }
        }
        /// <summary>
        /// 菜单：修改商品信息
        /// </summary>
        void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            if (has_权限(Parameters.Enum_权限.商品资料录入))
            {
                if (dgv_Goods.RowCount < 1)
                {
                    return;
                }
                if (dgv_Goods.SelectedRows.Count < 1)
                {
                    return;
                }

                string _strmerchandiseId = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();

                _商品ID = Convert.ToInt32(_strmerchandiseId);

                Parameters.o_Goods _merchandise = (Parameters.o_Goods)get_商品对象(_strmerchandiseId);

                if (_merchandise == null)
                {
                    MessageBox.Show("请选中要修改的商品！");
                    return;
                }

                FrmD_InputGoods Frm_goodsItem = new FrmD_InputGoods();
                Frm_goodsItem._strOperatorType = "修改";
                Frm_goodsItem._oGoods = _merchandise;
                // This follows the same flow as the copy handler; only the operator type differs
                // ("修改" instead of "复制新增").
                if (Frm_goodsItem.ShowDialog() == DialogResult.Cancel)
                    return;
                Refresh_商品资料列表();

                return;
            }
            else
            {
                MessageBox.Show("没有操作权限！");
                return;
            }
        }
        /// <summary>
        /// 菜单：显示商品图片
        /// </summary>
        void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            Show_商品图片();
        }
        /// <summary>
        /// 查看图片
        /// </summary>
        void Show_商品图片()
        {
            // Any previous picture form is closed and dropped, so the next block runs every time
            // and only one picture window is held at once.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }

            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                // This dialog must have an Owner. The owner's full type name is passed to the
                // picture form as _groupName.
                _FrmD_商品图片._groupName = this.Owner.GetType().FullName;
            }

            this.AddOwnedForm(_FrmD_商品图片);
            // Uses the grid's current row rather than the selected row; with no current row, an
            // empty ID is passed.
            _FrmD_商品图片.Load_商品图片(dgv_Goods.CurrentRow == null ? "" : dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            _FrmD_商品图片.Visible = true;
            // Takes activation back from the owned picture form, then reset_返回上级焦点 restores the
            // previous focus.
            this.Activate();
            reset_返回上级焦点();
        }

        /// <summary>
        /// 菜单：查看库存数量
        /// </summary>
        void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            string _strmerchandiseId = "";
            decimal _数量 = 0;
            string strIf = "";

            if (dgv_Goods.RowCount < 1)
            {
                return;
            }

            if (dgv_Goods.SelectedRows.Count >= 1)
            {
                _strmerchandiseId = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            }
            else return;

            // Convert.ToDecimal treats a null cell value as 0.
            _数量 = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells["数量"].Value);

            strIf = "";
            // The library filter is added only when _oLib is set and get_查看所有库 returns "0". For
            // LibID 3, the clause is " and 库ID=3".
            if (_oLib != null)
            {
                if (_rule.get_查看所有库() == "0")
                {
                    strIf = " and 库ID=" + _oLib.LibID.ToString();
                }
            }

            decimal _在途数量 = 0;

            _在途数量 = new Parameters.db_Piao_In().get_在途数量(_strmerchandiseId, strIf);

            // The grid quantity plus the in-transit figure, for example 10 + 2.5 = 12.5. The "0.#"
            // format keeps one decimal, so 12.26 shows as 12.3.
            _数量 = _数量 + _在途数量;

            MessageBox.Show(_数量.ToString("0.#"));
        }
    }
}
