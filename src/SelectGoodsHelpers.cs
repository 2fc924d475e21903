using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>The goods and units the goods selection loads.</summary>
    public static class bll_商品
    {
        public static object Get_商品(string 商品ID)
        {
            int id;
            return int.TryParse(商品ID, out id) ? Mapper.First<o_Goods>("商品ID = @p0", id) : null;
        }

        /// <summary>The default unit of the goods item: its base unit, else its first.</summary>
        public static object Get_商品单位(string 商品ID)
        {
            os_GoodsUnit units = biz_GoodsUnit.getGoodsUnitsByGoodsID(商品ID);
            return units == null ? null : units.objs[0];
        }

        /// <summary>The first unit the condition selects, e.g. "goods_id=5 and code='x'".</summary>
        public static object Get_商品单位_按条件(string 条件)
        {
            return biz_GoodsUnit.Query_oByCond(条件);
        }
    }

    public static class bll_库存
    {
        public static object Get_库存(string 库存ID)
        {
            return db_NowLib.Get(库存ID);
        }
    }

    /// <summary>Conversions and loads of the goods selection.</summary>
    public static class ConvertExtend
    {
        /// <summary>The whole number the value holds, else 0.</summary>
        public static int ToInt32(object value)
        {
            int n;
            return value != null && int.TryParse(value.ToString(), out n) ? n : 0;
        }

        /// <summary>The number the text holds, else 0.</summary>
        public static decimal ToDecimal(this string value)
        {
            decimal d;
            return decimal.TryParse(value, out d) ? d : 0;
        }

        public static decimal DecimalVal(this string value)
        {
            return ToDecimal(value);
        }

        /// <summary>True for "True"/"true" and for a number other than 0.</summary>
        public static bool ConvertToBool(this string value)
        {
            bool b;
            return bool.TryParse(value, out b) ? b : ToDecimal(value) != 0;
        }

        /// <summary>The text, or "" for null.</summary>
        public static string EmptyToString(this string value)
        {
            return value ?? "";
        }

        public static o_Goods set_Get_Goods(string 商品ID)
        {
            return (o_Goods)bll_商品.Get_商品(商品ID);
        }

        /// <summary>The unit with that 多单位ID, or null.</summary>
        public static o_GoodsUnit set_Get_GoodsUnit(string 多单位ID)
        {
            int id;
            return int.TryParse(多单位ID, out id) ? Mapper.First<o_GoodsUnit>("多单位ID = @p0", id) : null;
        }

        public static o_GoodsUnit set_Get_GoodsUnit_by_条件(string 条件)
        {
            return (o_GoodsUnit)bll_商品.Get_商品单位_按条件(条件);
        }

        public static o_NowLib set_Get_NowLib(string 库存ID)
        {
            return (o_NowLib)bll_库存.Get_库存(库存ID);
        }
    }

    public static class ValueConvert
    {
        public static int ToInt32(object value)
        {
            return ConvertExtend.ToInt32(value);
        }
    }

    /// <summary>Warehouses, rights and switches the goods selection reads.</summary>
    public static class ParameterInfo
    {
        /// <summary>The warehouse (o_Lib) with that 仓库ID, or null.</summary>
        public static object GetLibByID(string 仓库ID)
        {
            int id;
            return int.TryParse(仓库ID, out id) ? Mapper.First<o_Lib>("仓库ID = @p0", id) : null;
        }

        public static bool Check_权限(Enum_权限 right)
        {
            return RightManage.权限.Check(right);
        }

        /// <summary>Whether stock is kept by batch (setting 启用批号管理 = 1).</summary>
        public static bool is_启用批号管理()
        {
            return global_Set.ServerSetting("启用批号管理", "0") == "1";
        }
    }

    /// <summary>System switches of the goods selection (server settings).</summary>
    public static class SysParameters
    {
        /// <summary>Whether a typed code matches the start of a unit's barcode rather than all of it (setting 编码模糊查询, default 1).</summary>
        public static bool is_编码模糊查询()
        {
            return global_Set.ServerSetting("编码模糊查询", "1") == "1";
        }

        /// <summary>Whether stock lines are coloured by their after-sales date (setting 商品保修期警示 = 1).</summary>
        public static bool is_商品保修期警示()
        {
            return global_Set.ServerSetting("商品保修期警示", "0") == "1";
        }

        /// <summary>How many days ahead an after-sales date warns (setting 商品保修期警示数, default 7).</summary>
        public static int get_商品保修期警示数()
        {
            return global_Set.ServerSetting("商品保修期警示数", "7").strToInt();
        }
    }

    /// <summary>What a document's rule means for the stock the goods selection shows.</summary>
    public static class Fun
    {
        /// <summary>The warehouse whose stock the goods list counts: 0 (all) when the rule may see all warehouses.</summary>
        public static int grNowLibID_双版型(Rule_选择商品 rule)
        {
            return rule.get_查看所有库() == "1" ? 0 : rule.get_仓库ID();
        }

        public static int grClass_LibID(Rule_选择商品 rule)
        {
            return rule.get_仓库ID();
        }

        public static bool grIs_不需要库存(Rule_选择商品 rule)
        {
            return rule.is_不需要库存();
        }
    }

    public static class UtilityClass
    {
        /// <summary>Makes the row whose cell in column 列 shows value the current row.</summary>
        public static void set_定位DataGridView行(DataGridView dgv, string 列, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (Convert.ToString(row.Cells[列].Value) != value) continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (!cell.Visible) continue;
                    dgv.CurrentCell = cell;
                    return;
                }
            }
        }
    }

    public static class CommonFunction
    {
        /// <summary>A value of the local settings file (Setting.ini beside the program).</summary>
        public static string ReadIniValue(string file, string section, string key, string defaultValue)
        {
            return IniSetting.Read(section, key, defaultValue);
        }

        /// <summary>
        /// Adds a column for each custom field of the goods that has a name (settings
        /// SchemaName1-4), bound to 自定义1-4; editable says whether it may be typed in.
        /// </summary>
        public static void dgv_自定义字段(ref DataGridView dgv, bool editable, Enum_自定义数据类型 type)
        {
            for (int i = 1; i <= 4; i++)
            {
                string name = global_Set.ServerSetting("SchemaName" + i, "");
                if (name == "" || dgv.Columns.Contains("自定义" + i)) continue;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = column.DataPropertyName = "自定义" + i;
                column.HeaderText = name;
                column.ReadOnly = !editable;
                dgv.Columns.Add(column);
            }
        }

        /// <summary>The grid shows what was searched for in the given font.</summary>
        public static void Search_KeyWords(ref DataGridViewX dgv, Font font)
        {
            dgv.DefaultCellStyle.Font = font;
        }
    }

    /// <summary>The columns of the goods list (db_NowLib.集合_店铺库存_by_编码).</summary>
    public static class Goods
    {
        /// <summary>The goods item's category code: a category's goods are those whose code starts with its code.</summary>
        public const string _编码 = "编码";
        public const string _条码 = "条码";
        public const string _SKU码 = "SKU码";
        public const string _名称 = "名称";
        public const string _拼音首字母 = "拼音首字母";
        public const string _助记符 = "助记符";
        /// <summary>Bits of Enum_商品属性.</summary>
        public const string _状态 = "状态";
        public const string _含税价 = "含税价";
        public const string _税额 = "税额";
        public const string _税率 = "税率";
        public const string _成本 = "成本";
        public const string _虚拟库存 = "虚拟库存";
    }

    /// <summary>The columns of the stock lines (db_NowLib.集合_店铺库存_by_当前选中行).</summary>
    public static class NowLib
    {
        public const string _成本价 = "成本价";
        public const string _批号 = "批号";
    }

    public static class c_model
    {
        public const string id = "id";
    }

    [Flags]
    public enum Enum_商品属性
    {
        启用商品 = 1
    }

    public enum Enum_自定义数据类型
    {
        商品信息
    }
}
