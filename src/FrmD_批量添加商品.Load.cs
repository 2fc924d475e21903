/*
 * This partial form prepares and checks one goods line for a document whose kind is held in
 * _strType. The caller hands over the target grid and the integer tax rate through Set_Dgv. On
 * Load the form hides the tab strip, presets the four quantity boxes to 1 and calls do_初始化窗口显示.
 * That method shows only the tab page for the current operation type and fills its price and batch
 * boxes from the goods, the unit and the current stock lot. checkValue_基本输入检测 later checks those
 * boxes, gathers every error into one message and returns false if any rule fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Only stores the grid and tax rate in fields for later use; the ref parameter is never
        /// reassigned here.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv,decimal deci_税率_整数值)
        {
            _dgv_Main = dgv;

            _deci_税率_整数值 = deci_税率_整数值;
        }

        public FrmD_批量添加商品()
        {
            InitializeComponent();

            // An empty customer ID makes the pricing in do_初始化窗口显示 skip the customer-specific
            // price and use the unit's sale price.
            _sCustomerID = "";

            _IS清空商品ID为空 = true;
        }

        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            // Shrinking the tab control to 1x1 hides its strip, so only the page made visible
            // later is used; the form then loses one text box height.
            tab_Main.Size = new Size(1, 1);
            this.Height = this.Height - txt_单价_出库.Height;

            txt_数量_调库.Text = txt_数量_入库.Text = txt_数量_出库.Text = txt_数量_订单.Text = "1";

            do_初始化窗口显示();
        }


        void do_初始化窗口显示()
        {
            //入库
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货
                || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损
                || _strType == en_操作类型.其他出入库_出库 || _strType == en_操作类型.其他出入库_入库)
            {
                // The batch number comes from the current stock lot, or is blank when there is
                // none.
                txt_批号_入库.Text = (_oNowLib != null) ? _oNowLib.f_批号 : "";

                if (_strType == en_操作类型.采购入库)
                {
                    // Purchase inbound takes the cost from the goods and unit. Other inbound types
                    // use the lot's cost scaled by the unit factor, and the box stays unchanged
                    // when there is no lot.
                    txt_进价_入库.Text = f_Goods.Get进价(_oGoods, _oGoodsUnit).ToString(f_App.str小数输入点后保留);
                }
                else if (_oNowLib != null)
                {
                    decimal deci进价 = f_Goods.Get库存进价(_oGoods.ID, _oNowLib.f_进价, f_GoodsUnit.Get系数(_oGoodsUnit));
                    txt_进价_入库.Text = deci进价.ToString(f_App.str小数输入点后保留);
                }

                if (_strType == en_操作类型.报损 || _strType == en_操作类型.其他出入库_出库)
                {
                    // Loss and other outbound hide the cost and batch fields.
                    lb_进价_入库.Visible = lb_批号_入库.Visible = txt_进价_入库.Visible = txt_批号_入库.Visible = false;
                }

                tabItem_采购入库.Visible = true;
                txt_数量_入库.Select();

                // The cost box is locked for purchase inbound when the application setting forbids
                // editing cost.
                if (_strType == en_操作类型.采购入库 && f_App.IS进价不可修改())
                {
                    txt_进价_入库.Enabled = false;
                }
            }

            //出库
            if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                string str商品ID = (_oGoods != null) ? _oGoods.ID.ToString() : "";
                decimal deci单价 = 0;

                // Without gift-sale permission both sale-mode radio buttons are disabled, so the
                // current choice cannot be changed.
                if (!f_Premission.CheckPremission(Enum_权限.赠品销售))
                {
                    rb_赠品销售.Enabled = rb_正常销售.Enabled = false;
                }

                //特价筛查
                if (_strType == en_操作类型.销售出库)
                {
                    // The promotion lookup needs the base unit. When that unit is missing, the
                    // method shows an error and returns, so the sales tab is never made visible.
                    o_GoodsUnit oBaseUnit = f_GoodsUnit.Get_obj基本单位(str商品ID);
                    if (oBaseUnit == null)
                    {
                        CtrlTools.ShowErrDialog("商品单位不存在");
                        return;
                    }

                    DataSet ds = new db_Marketing().Get数据(f_App.dtNow, oBaseUnit.f_商品ID, oBaseUnit.f_单位ID, f_App.str门店ID);
                    // When a dataset is returned, the first row of its first table gives the
                    // special price, and the price box is disabled so that price cannot be
                    // overridden.
                    if (ds != null)
                    {
                        _dt_特价策略 = ds.Tables[0];
                        deci单价 = f_App.ConvertToDecimal(ds.Tables[0].Rows[0]["f_特价"]);

                        lb_特价.Visible = true;
                        txt_单价_出库.Enabled = false;
                        txt_数量_出库.Focus();
                    }
                }

                // Without a promotion table, a known customer and goods give the customer price;
                // otherwise the unit's sale price is used.
                if (_dt_特价策略 == null)
                {
                    if (_sCustomerID != "" && str商品ID != "")
                    {
                        o_Customer oCustomer = f_Customer.Get_objCustomerByID(_sCustomerID);
                        deci单价 = f_Goods.Get特价(oCustomer, str商品ID, f_GoodsUnit.Get系数(_oGoodsUnit));
                    }
                    else if (_oGoods != null && _oGoodsUnit != null)
                    {
                        deci单价 = _oGoodsUnit.f_售价;
                    }
                }

                // A price of 0 or less is passed to ConvertToDecimal as an empty string instead of
                // a formatted number.
                txt_单价_出库.Text = f_App.Get去尾零(f_App.ConvertToDecimal((deci单价 > 0) ? deci单价.ToString(f_App.str小数输入点后保留) : "")).ToString();

                // Without permission to change the sale price, the box becomes read-only and is
                // skipped when tabbing.
                if (!f_Premission.CheckPremission(Enum_权限.修改售价))
                {
                    txt_单价_出库.ReadOnly = true;
                    txt_单价_出库.TabStop = false;
                }

                tabItem_销售出库.Visible = true;
                txt_数量_出库.Select();
            }

            //调库
            if (_strType == en_操作类型.调库)
            {
                tabItem_调库.Visible = true;
                txt_数量_调库.Select();
            }

            //订单
            if (_strType == en_操作类型.采购订单 || _strType == en_操作类型.销售订单)
            {
                if (_strType == en_操作类型.采购订单)//采购订单
                {
                    txt_价格_订单.Text = f_Goods.Get进价(_oGoods, _oGoodsUnit).ToString(f_App.str小数输入点后保留);
                }

                if (_strType == en_操作类型.销售订单)//销售订单
                {
                    // Sales orders use the same customer-or-unit pricing as sales issues, with no
                    // promotion lookup, and write the result into both the order box and the issue
                    // price box.
                    string str商品ID = (_oGoods != null) ? _oGoods.ID.ToString() : "";
                    decimal deci价格 = 0;

                    if (_sCustomerID != "" && str商品ID != "")
                    {
                        o_Customer oCustomer = f_Customer.Get_objCustomerByID(_sCustomerID);
                        deci价格 = f_Goods.Get特价(oCustomer, str商品ID, f_GoodsUnit.Get系数(_oGoodsUnit));
                    }
                    else if (_oGoods != null && _oGoodsUnit != null)
                    {
                        deci价格 = _oGoodsUnit.f_售价;
                    }

                    txt_单价_出库.Text = (deci价格 > 0) ? deci价格.ToString(f_App.str小数输入点后保留) : "";
                    txt_价格_订单.Text = (deci价格 > 0) ? deci价格.ToString(f_App.str小数输入点后保留) : "";
                }

                tabItem_订单.Visible = true;
                txt_数量_订单.Select();
            }
        }

        /// <summary>
        /// Each failing rule appends a line and moves focus, so the last failing field checked
        /// keeps the focus. The inbound block reads the field _strType, while the later blocks read
        /// the strType parameter.
        /// </summary>
        bool checkValue_基本输入检测(en_操作类型 strType)
        {
            if (_oGoods == null)
            {
                CtrlTools.ShowErrDialog("商品不存在");
                return false;
            }

            string str = "";

            //采购入库/入库 
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货
                || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损 || _strType == en_操作类型.其他出入库_入库)
            {
                //进价不为空
                if (txt_进价_入库.Text.Trim() == "")
                {
                    str += "进价不能为空\r\n";
                    txt_进价_入库.Focus();
                }
                //数量
                if (txt_数量_入库.Text.Trim() == "")
                {
                    str += "数量不能为空\r\n";
                    txt_数量_入库.Focus();
                }
            }

            //出库检测
            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                //单价
                if (txt_单价_出库.Text.Trim() == "")
                {
                    str += "单价不能为空\r\n";
                    txt_单价_出库.Focus();
                }
                //数量
                if (txt_数量_出库.Text.Trim() == "")
                {
                    str += "数量不能为空\r\n";
                    txt_数量_出库.Focus();
                }

                // Without permission to sell below cost, and when a lot exists, the entered price
                // is compared with the lot cost scaled by the unit factor.
                if (!f_Premission.CheckPremission(Enum_权限.低于进价销售) && _oNowLib != null)
                {
                    decimal deci进价 = f_Goods.Get库存进价(_oNowLib.f_商品ID, _oNowLib.f_进价, f_GoodsUnit.Get系数(_oGoodsUnit));
                    if (f_App.ConvertToDecimal(txt_单价_出库.Text) < deci进价)
                    {
                        str += "单价低于进价\r\n";
                        txt_单价_出库.Focus();
                    }
                }

                // The stock limit applies only to sales issues, only when negative stock is not
                // allowed, only when there is a current stock lot, and only when the local total is
                // below 1. The limit is the lot quantity converted by the unit factor.
                if (strType == en_操作类型.销售出库 && !f_App.IS允许负库存销售() && _oNowLib != null
                    && SStock.Get商品本地总数(_oGoods) < 1)
                {
                    // The converted lot quantity and the entered quantity both appear in the
                    // message, formatted with the app's decimal format.
                    decimal deci最大库存 = f_Goods.Get库存数量(_oNowLib.f_商品ID, _oNowLib.f_数量, f_GoodsUnit.Get系数(_oGoodsUnit));
                    decimal deci出库数量 = f_App.ConvertToDecimal(txt_数量_出库.Text);
                    if (deci最大库存 < deci出库数量)
                    {
                        str = str + "库存不足,出库数量" + deci出库数量.ToString(f_App.str小数输入点后保留)
                            + ",最大可发货数量为" + deci最大库存.ToString(f_App.str小数输入点后保留) + "\r\n";
                        txt_数量_出库.Focus();
                    }
                }
            }

            //调库检测
            if (strType == en_操作类型.调库)
            {
                if (txt_数量_调库.Text.Trim() == "")
                {
                    str += "数量不能为空\r\n";
                    txt_数量_调库.Focus();
                }
            }

            // All collected errors are shown in a single dialog under one heading line.
            if (str != "")
            {
                CtrlTools.ShowErrDialog("请检查以下内容:\r\n" + str);
                return false;
            }

            return true;
        }
    }
}
