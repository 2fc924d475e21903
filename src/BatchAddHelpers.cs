using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>Settings and conversions of the batch-add dialog (FrmD_批量添加商品).</summary>
    public static class f_App
    {
        /// <summary>How prices and quantities are written into the boxes.</summary>
        public static string str小数输入点后保留 = "0.00";

        /// <summary>The store whose promotions apply (setting 门店ID, default 0).</summary>
        public static string str门店ID
        {
            get { return global_Set.ServerSetting("门店ID", "0"); }
        }

        public static DateTime dtNow
        {
            get { return DateTime.Now; }
        }

        /// <summary>Whether a purchase keeps the goods' purchase price (setting 进价不可修改 = 1).</summary>
        public static bool IS进价不可修改()
        {
            return global_Set.ServerSetting("进价不可修改", "0") == "1";
        }

        public static bool IS允许负库存销售()
        {
            return global_Set.Allow产生负库存;
        }

        /// <summary>The number the value holds, else 0.</summary>
        public static decimal ConvertToDecimal(object value)
        {
            return Convert.ToString(value).ToDecimal();
        }

        /// <summary>The number without trailing zeros: 12.50 gives 12.5.</summary>
        public static decimal Get去尾零(decimal value)
        {
            return value / 1.000000000000000000000000000000000m;
        }
    }

    /// <summary>Prices and quantities of a goods item in a unit (stock is kept in base units).</summary>
    public static class f_Goods
    {
        public static decimal Get进价(o_Goods goods, o_GoodsUnit unit)
        {
            return unit == null ? 0 : unit.进货价;
        }

        /// <summary>The cost of one unit of factor 系数 when a base unit costs 进价.</summary>
        public static decimal Get库存进价(int 商品ID, decimal 进价, decimal 系数)
        {
            return 进价 * 系数;
        }

        /// <summary>How many units of factor 系数 the base-unit quantity makes.</summary>
        public static decimal Get库存数量(int 商品ID, decimal 数量, decimal 系数)
        {
            return 系数 == 0 ? 数量 : 数量 / 系数;
        }

        /// <summary>
        /// The customer's price (选定价格: 批发价, 会员价, else 零售价) of the base unit, for a unit
        /// of factor 系数; without a customer (ID 0) the 零售价.
        /// </summary>
        public static decimal Get特价(o_Customer customer, string 商品ID, decimal 系数)
        {
            o_GoodsUnit unit = f_GoodsUnit.Get_obj基本单位(商品ID);
            if (unit == null) return 0;
            string kind = customer == null ? "" : customer.选定价格;
            decimal price = kind == "批发价" ? unit.批发价 : kind == "会员价" ? unit.会员价 : unit.零售价;
            return price * 系数;
        }
    }

    public static class f_GoodsUnit
    {
        /// <summary>How many base units the unit holds (1 when none is given).</summary>
        public static decimal Get系数(o_GoodsUnit unit)
        {
            return unit == null ? 1 : unit.换算系数;
        }

        public static o_GoodsUnit Get_obj基本单位(string 商品ID)
        {
            return biz_GoodsUnit.get_oBy基本单位(商品ID);
        }
    }

    public static class f_Customer
    {
        public static o_Customer Get_objCustomerByID(string 顾客ID)
        {
            int id;
            return int.TryParse(顾客ID, out id) ? Mapper.First<o_Customer>("顾客ID = @p0", id) : null;
        }
    }

    public static class f_Premission
    {
        public static bool CheckPremission(Enum_权限 right)
        {
            return RightManage.权限.Check(right);
        }
    }

    public static class CtrlTools
    {
        public static void ShowErrDialog(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class SStock
    {
        /// <summary>The goods item's stock in all warehouses, in base units.</summary>
        public static decimal Get商品本地总数(o_Goods goods)
        {
            return new db_NowLib().S_Decimal_库存数量("IDGoods = @p0", goods.商品ID);
        }
    }

    /// <summary>The number the text holds, else 0.</summary>
    public static class GC
    {
        public static decimal decimal2s(string text)
        {
            return text.ToDecimal();
        }
    }

    public static class mCommon
    {
        /// <summary>The warehouse the sales-order lines count stock in (setting 默认仓库ID).</summary>
        public static string gi_IDLib
        {
            get { return global_Set.ServerSetting("默认仓库ID", "0"); }
        }

        public static void ShowMessageBox(string message)
        {
            MessageBox.Show(message, "提示");
        }

        public static bool S_Bool_权限(Enum_权限 right)
        {
            return RightManage.权限.Check(right);
        }
    }

    public enum enum_促销明细类型
    {
        特价
    }

    public static class Function
    {
        public static class c_Function
        {
            public static void uMsg(string message)
            {
                MessageBox.Show(message, "提示");
            }

            public static void uMsg(Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }

            /// <summary>A handler that runs handler with the form's control of the first name as its sender.</summary>
            public static EventHandler f_GetKeyDownFindControlEvent(Form form, List<string> names, EventHandler handler)
            {
                return delegate(object sender, EventArgs e)
                {
                    Control found = form.Controls.Find(names[0], true).FirstOrDefault();
                    handler(found ?? sender, e);
                };
            }

            /// <summary>Presses the key as the keyboard would.</summary>
            public static void f_键盘按下模拟(Keys key, object target)
            {
                SendKeys.Send("{" + key.ToString().ToUpperInvariant() + "}");
            }

            public static void f_播放错误提示音0() { SystemSounds.Beep.Play(); }
            public static void f_播放错误提示音10086() { SystemSounds.Asterisk.Play(); }
            public static void f_播放错误提示音10002() { SystemSounds.Hand.Play(); }
            public static void f_播放错误提示音_出现提示框() { SystemSounds.Exclamation.Play(); }

            /// <summary>The special-price amount of the base-unit quantity under the first promotion; 0 for a gift or none.</summary>
            public static decimal f_decimal_特价金额(decimal 数量, DataTable 特价策略, bool 赠品)
            {
                if (特价策略 == null || 特价策略.Rows.Count == 0 || 赠品) return 0;
                return 数量 * Convert.ToDecimal(特价策略.Rows[0]["f_特价"]);
            }

            public static string f_string_产品代码(o_Goods goods)
            {
                return goods.商家编码;
            }

            /// <summary>The goods item's name, with its specification when 规格 asks for it.</summary>
            public static string f_string_RN(o_Goods goods, bool 规格)
            {
                return 规格 ? goods.品名 + " " + goods.规格 : goods.品名;
            }

            /// <summary>The control of the form that has the focus.</summary>
            public static Control f_Control_获取getFocus(object sender, Form form)
            {
                Control c = form.ActiveControl;
                while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
                return c;
            }
        }

        public static class PublicFunction
        {
            public static object GetLibByID(string 仓库ID)
            {
                return ParameterInfo.GetLibByID(仓库ID);
            }
        }
    }

    public static class Comm
    {
        public static class DataRender
        {
            /// <summary>Lists the goods item's unit names in the cell; returns its base unit, or null.</summary>
            public static o_GoodsUnit Load_商品单位(DataGridViewComboBoxCell cell, int 商品ID)
            {
                os_GoodsUnit units = biz_GoodsUnit.getGoodsUnitsByGoodsID(商品ID.ToString());
                if (units == null) return null;
                foreach (o_GoodsUnit unit in units.objs)
                {
                    if (!cell.Items.Contains(unit.单位)) cell.Items.Add(unit.单位);
                }
                return units.objs.FirstOrDefault(u => u.是否基本单位 == 1) ?? units.objs[0];
            }

            public static object SearchOne_GoodsType(string 条件)
            {
                return biz_GoodsType.Query_oByCond(条件);
            }

            public static object SearchOne_Lib(string 仓库ID)
            {
                return ParameterInfo.GetLibByID(仓库ID);
            }
        }

        public static class MsgBoxHelper
        {
            public static void MessageBoxError(string message)
            {
                CtrlTools.ShowErrDialog(message);
            }
        }

        /// <summary>How many stock units (库存单位) one unit 单位 of the goods item makes.</summary>
        public static decimal convert库存换算(int 商品ID, string 库存单位, string 单位)
        {
            os_GoodsUnit units = biz_GoodsUnit.getGoodsUnitsByGoodsID(商品ID.ToString());
            Func<string, decimal> 系数 = name =>
            {
                o_GoodsUnit u = units == null ? null : units.objs.FirstOrDefault(x => x.单位 == name);
                return u == null || u.换算系数 == 0 ? 1 : u.换算系数;
            };
            return 系数(单位) / 系数(库存单位);
        }

        /// <summary>Whether sales lines carry tax (setting 计税 = 1).</summary>
        public static bool Is_计税()
        {
            return global_Set.ServerSetting("计税", "0") == "1";
        }
    }

    public static class StaticClass
    {
        /// <summary>The price of one unit 单位 of the goods item when a base unit costs 卖价.</summary>
        public static decimal S_Decimal_单价_根据单位获取(int 商品ID, decimal 卖价, string 单位)
        {
            return Common.Public_Classes.Function_Public.get单位单价(商品ID, 卖价, 单位);
        }

        /// <summary>
        /// Why the sale price may not stand: "" unless it is below the cost of the unit (进价 of a
        /// base unit times 换算值 over 基准值) and the operator may not sell below cost.
        /// </summary>
        public static string S_string_低于进价销售检查(decimal 进价, decimal 销售价, decimal 换算值, decimal 基准值, bool 赠品, string 商品名称,
            bool 含税, bool 修改进价权, bool 低价销售权)
        {
            decimal cost = 基准值 == 0 ? 进价 : 进价 * 换算值 / 基准值;
            if (赠品 || 销售价 >= cost || 低价销售权) return "";
            return 商品名称 + "销售价" + 销售价.ToString("0.##") + "低于进价" + (修改进价权 ? cost.ToString("0.##") : "") + "，无权低价销售!";
        }
    }

    /// <summary>The columns of the order grids and their fills.</summary>
    public static class gs_ucDgvBase
    {
        public const string gs_const_DgvColumnName_商品ID = "商品ID";
        public const string gs_const_DgvColumnName_商品名称 = "商品名称";
        public const string gs_const_DgvColumnName_商品编码 = "商品编码";
        public const string gs_const_DgvColumnName_规格 = "规格";
        public const string gs_const_DgvColumnName_条码 = "条码";
        public const string gs_const_DgvColumnName_产地 = "产地";
        public const string gs_const_DgvColumnName_计量单位 = "计量单位";
        public const string gs_const_DgvColumnName_单位比率 = "单位比率";
        public const string gs_const_DgvColumnName_换算值 = "换算值";
        public const string gs_const_DgvColumnName_基准值 = "基准值";
        public const string gs_const_DgvColumnName_数量 = "数量";
        public const string gs_const_DgvColumnName_价格 = "价格";
        public const string gs_const_DgvColumnName_金额 = "金额";
        public const string gs_const_DgvColumnName_基准价 = "基准价";
        public const string gs_const_DgvColumnName_库存数量 = "库存数量";

        public static o_GoodsUnit S_o_GoodsUnit_计量单位绑定(DataGridViewComboBoxCell cell, int 商品ID)
        {
            return Comm.DataRender.Load_商品单位(cell, 商品ID);
        }

        /// <summary>Writes the goods item's custom fields into the row's columns 自定义1-4 that the grid has.</summary>
        public static void S_add_商品资料自定义字段(DataGridView dgv, o_Goods goods, int rowIndex)
        {
            string[] values = { goods.自定义1, goods.自定义2, goods.自定义3, goods.自定义4 };
            for (int i = 0; i < 4; i++)
            {
                if (dgv.Columns.Contains("自定义" + (i + 1))) dgv.Rows[rowIndex].Cells["自定义" + (i + 1)].Value = values[i];
            }
        }
    }
}

namespace Common.Public_Classes
{
    public static class Function_Public
    {
        /// <summary>The price of one unit named 单位 of the goods item when a base unit costs 价格.</summary>
        public static decimal get单位单价(int 商品ID, decimal 价格, string 单位)
        {
            o_GoodsUnit unit = biz_GoodsUnit.Query_oByCond("商品ID = @p0 and 单位 = @p1", 商品ID, 单位);
            return unit == null ? 价格 : 价格 * unit.换算系数;
        }

        public static string getString(object value)
        {
            return Convert.ToString(value) ?? "";
        }
    }
}
