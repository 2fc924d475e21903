/*
 * Dialog on FrmBaseDialog that collects quantity, price and batch entries for one goods line, with
 * one tab page per en_操作类型 value. The constructor attaches the change and click handlers, fills
 * the t_销售出库_添加 list and seeds the text boxes from the passed o_发货通知单_Detail. It then hooks Shown
 * and FormClosing. Shown selects the focused box's text and only then attaches KeyDown, where F1,
 * F2 and F3 switch the visible tab and move 端口_当前输入框. FormClosing checks the entries for _strType
 * and cancels the close, with a tooltip and a sound, when a required entry is empty or not above
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Parameters;
using Frame;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Owns the disposable components; Txt_Right creates each ToolTip inside it, so Dispose
        /// below releases them together with the form.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Label lb_进价_入库;
        private TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private TextNumBox txt_批号_入库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_单价_出库;
        private System.Windows.Forms.Label label2;
        private TextNumBox txt_数量_出库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label4;
        private TextNumBox txt_价格_订单;
        private System.Windows.Forms.Label label5;
        private TextNumBox txt_数量_订单;
        private System.Windows.Forms.Label lb_特价;
        private RadioButton rb_赠品销售;
        private RadioButton rb_正常销售;

        /// <summary>
        /// Decides which branch the constructor seeds and which checks FormClosing runs;
        /// FormClosing handles five values, and any other value reaches its default case.
        /// </summary>
        public en_操作类型 _strType;
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        public o_GoodsUnit _oGoodsUnit;
        public bool _is_领料出库_退货模式;
        /// <summary>
        /// When true, an F-key switch to the 订单 tab from any box other than txt_数量_订单 clears the
        /// order quantity, and also the order price when _oGoods.ID_Main is -1.
        /// </summary>
        public bool _IS清空商品ID为空;
        public string _sCustomerID;
        public int _int_仓库ID_其他入库;
        private decimal _deci_税率_整数值;
        /// <summary>
        /// Filled by 加载特价策略 in the constructor's 销售出库 branch and read by FormClosing's promotion
        /// check; stays null when the query returns no DataSet.
        /// </summary>
        private DataTable _dt_特价策略;
        /// <summary>
        /// Gate for 赠数单价: while false that handler returns at once. Every tab click and every F-key
        /// switch sets it back to false.
        /// </summary>
        private bool is_键盘切换赠品;
        /// <summary>
        /// Remembers txt_价格_赠品销售 when F3 moves focus from it to the gift quantity box.
        /// </summary>
        private TextNumBox 键盘切换赠品前输入框;
        private DataGridView _dgv_Main;

        protected override void Dispose(bool disposing)
        {
            // The designer container is released first, then the base form disposes its own
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog around temp's _oNowLib and _oGoodsUnit. An exception anywhere in setup
        /// is reported through uMsg rather than propagated to the caller.
        /// </summary>
        public FrmD_批量添加商品(o_发货通知单_Detail temp, int check)
        {
            InitializeComponent();
            try
            {
                // Every change to the purchase price re-runs change_批量添加商品_数量正负值设置.
                this.txt_进价_入库.TextChanged += new EventHandler(txt_进价_入库_TextChanged);
                // The quantity boxes get handlers built by f_GetKeyDownFindControlEvent around
                // 赠数单价; the order quantity hooks LostFocus instead of TextChanged, so its amount
                // updates only when focus leaves the box.
                this.txt_数量_入库.TextChanged += new EventHandler(Function.c_Function.f_GetKeyDownFindControlEvent(this, new List<string>() { "txt_数量_入库" }, 赠数单价));
                this.txt_数量_出库.TextChanged += new EventHandler(Function.c_Function.f_GetKeyDownFindControlEvent(this, new List<string>() { "txt_数量_入库" }, 赠数单价));
                this.txt_数量_调库.TextChanged += new EventHandler(Function.c_Function.f_GetKeyDownFindControlEvent(this, new List<string>() { "txt_数量_入库" }, 赠数单价));
                txt_数量_订单.LostFocus += new EventHandler(Function.c_Function.f_GetKeyDownFindControlEvent(this, new List<string>() { "txt_数量_订单" }, 赠数单价));
                // Each tab click passes an F-key to f_键盘按下模拟, the same keys FrmD_批量添加商品_KeyDown
                // maps to tab switches, and clears is_键盘切换赠品.
                this.tabItem_采购入库.Click += new EventHandler(tabItem_采购入库_Click);
                this.tabItem_调库.Click += new EventHandler(tabItem_调库_Click);
                this.tabItem_订单.Click += new EventHandler(tabItem_订单_Click);
                this.tabItem_销售出库.Click += new EventHandler(tabItem_销售出库_Click);
                // Two sale-mode entries go in before the batch number added further down, with
                // 正常销售 selected by default.
                t_销售出库_添加.AddItem("正常销售");
                t_销售出库_添加.AddItem("赠品销售");
                t_销售出库_添加.SelectedItem = "正常销售";
                _strType = en_操作类型.销售出库;
                _oGoods = (o_Goods)Tag;
                _oNowLib = temp._oNowLib;
                _oGoodsUnit = temp._oGoodsUnit;

                // Tab headers are hidden and the 销售出库 page is shown with its quantity box focused;
                // that box is also recorded in 端口_当前输入框, which the F-key handler compares against
                // later.
                tab_Main.TabVisible = false;
                tabItem_销售出库.Visible = true;
                tab_Main.SelectedTab = tabItem_销售出库;
                this.ActiveControl = txt_数量_出库;
                this.端口_当前输入框 = txt_数量_出库;
                // Outbound modes work from the batch in t_销售出库_添加; the other modes seed the
                // inbound or transfer boxes from temp's amount fields.
                if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.调库出库)
                {
                    t_销售出库_添加.AddItem(_oNowLib.v_BatchNo_Main);
                    switch (_strType)
                    {
                        case en_操作类型.销售出库:
                            // Sales load the current promotions for the goods unit so that
                            // FormClosing can detect a promoted line.
                            加载特价策略(_sCustomerID);
                            break;
                        case en_操作类型.调库出库:
                            // With 除, f_计算模式_金额 multiplies quantity by price instead of dividing.
                            _oGoodsUnit.v_ConversionMode = "除";

                            t_销售出库_添加.SelectedItem = _oNowLib.v_BatchNo_Main;
                            // Convert.ToInt32 throws on a blank or non-integer batch box; the
                            // catch reports it, and the remaining setup, including the Shown and
                            // FormClosing hooks, is skipped.
                            txt_数量_出库.Text = Convert.ToInt32(temp.txt_批号_入库.Text.Trim()) + "";
                            break;
                    }
                }
                else
                {
                    t_销售出库_添加.AddItem(_oNowLib.v_BatchNo_Main);
                    switch (_strType)
                    {
                        case en_操作类型.采购入库:
                            // The price comes from temp.num_标准库存金额 and the quantity from
                            // temp.num_金额.
                            this.txt_进价_入库.Text = temp.num_标准库存金额.Value.ToString();
                            this.txt_数量_入库.Text = temp.num_金额.Value.ToString();
                            break;
                        case en_操作类型.调库入库:
                            _oGoodsUnit.v_ConversionMode = "除";
                            txt_数量_调库.Text = temp.num_金额.Value.ToString();
                            t_销售出库_添加.SelectedItem = _oNowLib.v_BatchNo_Main;
                            break;
                        case en_操作类型.其他入库:
                            this.txt_进价_入库.Text = temp.num_标准库存金额.Value.ToString();
                            this.txt_数量_入库.Text = temp.num_金额.Value.ToString();
                            break;
                        default:
                            // An unhandled mode only shows a message; setup carries on.
                            Function.c_Function.uMsg(string.Format("批量添加商品_未处理的单据类型 请联系管理员 {0}", _strType));
                            break;
                    }
                }
                // Hooked last, so they are attached only when every step above succeeded.
                this.Shown += FrmD_批量添加商品_Shown;
                this.FormClosing += FrmD_批量添加商品_FormClosing;

            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }

        /// <summary>
        /// Writes quantity times _deci_输入法_制约价 into the sibling box named txt_计算模式_金额, for example
        /// 3 times 12.5 gives 37.5. This happens only while is_键盘切换赠品 is true and the sender holds
        /// text.
        /// </summary>
        private void 赠数单价(object sender, EventArgs e)
        {
            try
            {
                if (!is_键盘切换赠品)
                {
                    return;
                }
                // The sender must be a TextNumBox whose parent holds a txt_计算模式_金额 box; otherwise
                // the cast or the null lookup throws and the catch reports it.
                TextNumBox txt_数量 = (TextNumBox)sender;
                if (string.IsNullOrEmpty(txt_数量.Text))
                {
                    return;
                }
                // decimal.Parse throws on text that is not a number, such as a lone sign, and the
                // catch reports it.
                decimal deci_数量 = decimal.Parse(txt_数量.Text);
                TextNumBox txt_金额 = (TextNumBox)txt_数量.Parent.Controls["txt_计算模式_金额"];
                txt_金额.Text = (deci_数量 * _deci_输入法_制约价) + "";
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }

        #region 采购入库
        void tabItem_采购入库_Click(object sender, EventArgs e)
        {
            Function.c_Function.f_键盘按下模拟(Keys.F1, null);
            this.is_键盘切换赠品 = false;
        }
        #endregion

        #region 调库
        void tabItem_调库_Click(object sender, EventArgs e)
        {
            Function.c_Function.f_键盘按下模拟(Keys.F2, null);
            this.is_键盘切换赠品 = false;
        }
        #endregion

        #region 销售出库
        void tabItem_销售出库_Click(object sender, EventArgs e)
        {
            Function.c_Function.f_键盘按下模拟(Keys.F3, null);
            this.is_键盘切换赠品 = false;
        }
        #endregion
        #region 订单
        void tabItem_订单_Click(object sender, EventArgs e)
        {
            Function.c_Function.f_键盘按下模拟(Keys.F1, null);
            this.is_键盘切换赠品 = false;
        }
        #endregion

        /// <summary>
        /// A passing check plays f_播放错误提示音10086 and lets the form close; a failing one shows a
        /// tooltip, plays the error sound and sets e.Cancel.
        /// </summary>
        private void FrmD_批量添加商品_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This sound plays on every close attempt, before any check.
            Function.c_Function.f_播放错误提示音0();
            try
            {
                switch (this._strType)
                {
                    case en_操作类型.采购入库:
                        // Price is checked before quantity, so only the first failing field is
                        // reported per attempt.
                        if (GC.decimal2s(txt_进价_入库.Text) <= 0)
                        {
                            错误提示_Right("进价不能为0");
                            e.Cancel = true;
                            return;
                        }
                        if (GC.decimal2s(txt_数量_入库.Text) <= 0)
                        {
                            错误提示_Right("数量不能为0");
                            e.Cancel = true;
                            return;
                        }
                        Function.c_Function.f_播放错误提示音10086();
                        break;
                    case en_操作类型.调库入库:
                        if (GC.decimal2s(txt_数量_调库.Text) <= 0)
                        {
                            错误提示_Right("数量不能为0");
                            e.Cancel = true;
                            return;
                        }
                        Function.c_Function.f_播放错误提示音10086();
                        break;
                    case en_操作类型.调库出库:
                        // An empty batch text in t_销售出库_添加 is treated as too little stock for that
                        // batch.
                        if (t_销售出库_添加.Text == "")
                        {
                            错误提示_Right("该批次的库存量不足");
                            e.Cancel = true;
                            return;
                        }
                        Function.c_Function.f_播放错误提示音10086();
                        break;
                    case en_操作类型.销售出库:
                        // Only the unit price can block closing here; a promotion match below only
                        // informs and the close still goes ahead.
                        if (GC.decimal2s(txt_单价_出库.Text) <= 0)
                        {
                            错误提示_Right("单价不能为0");
                            txt_单价_出库.Focus();
                            e.Cancel = true;
                            return;
                        }
                        // The quantity is first turned into base units by 除, then tested by
                        // f_decimal_特价金额 against _dt_特价策略 and the gift flag. For example, 2 units
                        // with a factor of 12 are tested as 24. A positive result shows a
                        // five-second notice with the goods code, quantity and sale mode.
                        if (Function.c_Function.f_decimal_特价金额(除(GC.decimal2s(this.txt_数量_出库.Text), this._oGoodsUnit), this._dt_特价策略, this.rb_赠品销售.Checked) > 0)
                        {
                            Function.c_Function.f_播放错误提示音_出现提示框();
                            string message = string.Format(@"{0}{1}
数量{2}
一票出货！
该商品为特价商品！
本单所有该商品销售部分按《{3}》特价销售",
                                Function.c_Function.f_string_产品代码(_oGoods),
                                Function.c_Function.f_string_RN(_oGoods, false),
this.txt_数量_出库.Text, this.rb_正常销售.Checked ? "正常销售" : "赠品销售");
                            Txt_Right(message, 5000);
                        }
                        else
                        {
                            Function.c_Function.f_播放错误提示音10086();
                        }
                        break;
                    case en_操作类型.订单:
                        if (GC.decimal2s(txt_价格_订单.Text) <= 0)
                        {
                            错误提示_Right("价格不能为0");
                            e.Cancel = true;
                            return;
                        }
                        if (GC.decimal2s(txt_数量_订单.Text) <= 0)
                        {
                            错误提示_Right("数量不能为0");
                            e.Cancel = true;
                            return;
                        }
                        Function.c_Function.f_播放错误提示音10086();
                        break;
                    default:
                        // The catch below reports this, and the close is not cancelled.
                        throw new Exception("未知的进销存行为？");
                }
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }

        private void 错误提示_Right(string message)
        {
            try
            {
                // The message stays up for three seconds, then the error sound plays.
                Txt_Right(message, 3000);
                Function.c_Function.f_播放错误提示音10002();
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }

        #region _int键盘使用

        /// <summary>
        /// KeyDown is attached only after the form is first shown. The cast assumes the focused
        /// control is a TextBoxX, and a failed cast is reported by the catch.
        /// </summary>
        private void FrmD_批量添加商品_Shown(object sender, EventArgs e)
        {
            try
            {
                ((TextBoxX)Function.c_Function.f_Control_获取getFocus(null, this)).SelectAll();
                this.KeyDown += FrmD_批量添加商品_KeyDown;
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }

        /// <summary>
        /// With 乘 the quantity is divided by the price; with 除 it is multiplied. For example, 10
        /// and 4 give 2.5 or 40. Any other mode shows a message and returns 0, and so does a zero
        /// price under 乘, through the DivideByZeroException caught below.
        /// </summary>
        private decimal f_计算模式_金额(decimal deci_数量, decimal deci_价格)
        {
            try
            {
                if (this._oGoodsUnit.v_ConversionMode == "乘")
                {
                    return deci_数量 / deci_价格;
                }
                else if (this._oGoodsUnit.v_ConversionMode == "除")
                {
                    return deci_数量 * deci_价格;
                }
                else
                {
                    Function.c_Function.uMsg("商品数据错误！请联系管理区更新此标准商品条目");
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
                return 0;
            }
        }

        /// <summary>
        /// F1, F2 and F3 each open the 订单 tab when t_销售出库_添加 has text or the mode is 订单. Otherwise
        /// F1 opens 采购入库, F2 opens 调库 and F3 opens 销售出库. Every switch sets ActiveControl and
        /// 端口_当前输入框 together and clears is_键盘切换赠品.
        /// </summary>
        void FrmD_批量添加商品_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.F1:
                        if (t_销售出库_添加.Text != "" || _strType == en_操作类型.订单)
                        {
                            // Clearing happens only when arriving from another box, so pressing
                            // the key again while on the order quantity keeps what was typed.
                            if (端口_当前输入框 != txt_数量_订单 && _IS清空商品ID为空)
                            {
                                if (_oGoods.ID_Main == -1)
                                {
                                    txt_数量_订单.Text = "";
                                    txt_价格_订单.Text = "";
                                }
                                else
                                {
                                    txt_数量_订单.Text = "";
                                }
                            }
                            tab_Main.SelectedTab = tabItem_订单;
                            ActiveControl = txt_数量_订单;
                            端口_当前输入框 = txt_数量_订单;
                            this.is_键盘切换赠品 = false;
                        }
                        else
                        {
                            tab_Main.SelectedTab = tabItem_采购入库;
                            ActiveControl = txt_进价_入库;
                            端口_当前输入框 = txt_进价_入库;
                            this.is_键盘切换赠品 = false;
                        }
                        break;
                    case System.Windows.Forms.Keys.F2:
                        if (t_销售出库_添加.Text != "" || _strType == en_操作类型.订单)
                        {
                            if (端口_当前输入框 != txt_数量_订单 && _IS清空商品ID为空)
                            {
                                if (_oGoods.ID_Main == -1)
                                {
                                    txt_数量_订单.Text = "";
                                    txt_价格_订单.Text = "";
                                }
                                else
                                {
                                    txt_数量_订单.Text = "";
                                }
                            }
                            tab_Main.SelectedTab = tabItem_订单;
                            ActiveControl = txt_数量_订单;
                            端口_当前输入框 = txt_数量_订单;
                            this.is_键盘切换赠品 = false;
                        }
                        else
                        {
                            tab_Main.SelectedTab = tabItem_调库;
                            ActiveControl = txt_数量_调库;
                            端口_当前输入框 = txt_数量_调库;
                            this.is_键盘切换赠品 = false;
                        }
                        break;
                    case System.Windows.Forms.Keys.F3:
                        if (t_销售出库_添加.Text != "" || _strType == en_操作类型.订单)
                        {
                            if (端口_当前输入框 != txt_数量_订单 && _IS清空商品ID为空)
                            {
                                if (_oGoods.ID_Main == -1)
                                {
                                    txt_数量_订单.Text = "";
                                    txt_价格_订单.Text = "";
                                }
                                else
                                {
                                    txt_数量_订单.Text = "";
                                }
                            }
                            tab_Main.SelectedTab = tabItem_订单;
                            ActiveControl = txt_数量_订单;
                            端口_当前输入框 = txt_数量_订单;
                            this.is_键盘切换赠品 = false;
                        }
                        else
                        {
                            tab_Main.SelectedTab = tabItem_销售出库;
                            // Focus returns to the quantity box that matches the last input. The
                            // gift price box leads to the gift quantity box and is remembered in
                            // 键盘切换赠品前输入框; the special price box and anything else lead to
                            // txt_数量_出库.
                            if (端口_当前输入框 == txt_单价_特价_正常销售)
                            {
                                ActiveControl = txt_数量_出库;
                                端口_当前输入框 = txt_数量_出库;
                            }
                            else if (端口_当前输入框 == txt_价格_赠品销售)
                            {
                                键盘切换赠品前输入框 = txt_价格_赠品销售;
                                ActiveControl = txt_数量_赠品销售;
                                端口_当前输入框 = txt_数量_赠品销售;
                            }
                            else
                            {
                                ActiveControl = txt_数量_出库;
                                端口_当前输入框 = txt_数量_出库;
                            }
                            this.is_键盘切换赠品 = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Function.c_Function.uMsg(ex);
            }
        }
        #endregion

        /// <summary>The promotions of the goods unit in this store today (db_Marketing); none leaves the table empty.</summary>
        private void 加载特价策略(string 顾客ID)
        {
            // The query is keyed by f_App.dtNow, the unit's f_商品ID and f_单位ID, and f_App.str门店ID.
            DataSet ds = new db_Marketing().Get数据(f_App.dtNow, _oGoodsUnit.f_商品ID, _oGoodsUnit.f_单位ID, f_App.str门店ID);
            // When a DataSet comes back, only its first table is kept.
            _dt_特价策略 = ds == null ? null : ds.Tables[0];
        }

        /// <summary>The quantity in base units.</summary>
        private decimal 除(decimal 数量, o_GoodsUnit unit)
        {
            // Multiplies by the factor from f_GoodsUnit.Get系数, for example 3 with a factor of 12
            // gives 36.
            return 数量 * f_GoodsUnit.Get系数(unit);
        }

        /// <summary>Shows the message beside the dialog for 毫秒 milliseconds.</summary>
        private void Txt_Right(string message, int 毫秒)
        {
            // The tip is placed at x equal to the form's width and y 0, relative to the form, so
            // it appears at its right edge. The ToolTip joins components and is disposed with the
            // form.
            new ToolTip(components).Show(message, this, Width, 0, 毫秒);
        }

        /// <summary>Lists the goods item's units in the unit cell; returns its base unit.</summary>
        private object Get_o_GoodsUnit(DataGridViewComboBoxCell cell, int 商品ID)
        {
            return Comm.DataRender.Load_商品单位(cell, 商品ID);
        }

        /// <summary>The category that "SortCode=code;" names.</summary>
        private object Get_o_GoodsType(string keyValues)
        {
            // Keeps everything after the first '=' and strips trailing semicolons, so
            // "SortCode=A01;" gives "A01". Without '=', IndexOf returns -1 and the whole string,
            // minus trailing semicolons, is used.
            string code = keyValues.Substring(keyValues.IndexOf('=') + 1).TrimEnd(';');
            return biz_GoodsType.Query_oBy编号(code);
        }

        private void txt_进价_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
    }
}
