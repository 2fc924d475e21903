using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>Settings of the goods screens: price mode and the unit grid's column names.</summary>
    public static class GlobalVar
    {
        public const string 价格模式_参考价 = "参考价";

        /// <summary>Server setting 价格模式: 参考价 shows only the reference price of the units.</summary>
        public static string str价格模式
        {
            get { return global_Set.ServerSetting("价格模式", "零售价"); }
        }

        /// <summary>The columns of FrmD_InputGoods.dgv_GoodsUnit, by the value they hold.</summary>
        public static class dgv_GoodsUnit
        {
            public const string col单位ID = "Column_ID";
            public const string col序号 = "商品ID";
            public const string col基本 = "是否基本单位";
            public const string col启用 = "Column_状态";
            public const string col单位名称 = "单位";
            public const string col引上层 = "Column_换算倍数";
            public const string col换算数量 = "Column_换算倍数";
            public const string col换算单位 = "Column_提示";
            public const string col条码 = "条码";
            public const string col零售价 = "Column_零售价";
            public const string col批发价 = "Column_批发价";
            public const string col会员价 = "会员价";
            public const string col参考价 = "单位参考价名_文字1";
            public const string col参考价2 = "单位参考价名_文字2";
            public const string col参考价3 = "单位参考价名_文字3";
            public const string col进价 = "Column_进价";
            public const string col最低价 = "Column_最低价";
            public const string col最高价 = "Column_最高价";
            public const string col单位编码 = "Column_唯一码";
            public const string col商品折扣 = "商品折扣";
            public const string col重量 = "重量";
            public const string col盈亏单价 = "盈亏单价";
        }
    }

    /// <summary>Names the goods screens use: the reference price aliases (server settings).</summary>
    public static class PubConstant
    {
        /// <summary>Where the lookup handlers live; RealTime reads the lists from the database instead.</summary>
        public static string RootPath = "";

        public static string GoodsReferenceID_Unit_1 { get { return global_Set.ServerSetting("GoodsReferenceID_Unit_1", ""); } }
        public static string GoodsReferenceID_Unit_2 { get { return global_Set.ServerSetting("GoodsReferenceID_Unit_2", ""); } }
        public static string GoodsReferenceID_Unit_3 { get { return global_Set.ServerSetting("GoodsReferenceID_Unit_3", ""); } }
    }

    /// <summary>The lists behind the handler paths that FrmD_InputGoods asks for.</summary>
    public static class RealTime
    {
        /// <summary>The unit list (小资料 of 类别 单位) for 076_doc_small_items; null for other paths.</summary>
        public static object GetObject(string url)
        {
            if (!url.Contains("076_doc_small_items")) return null;
            return biz_doc_small_items.QueryByClass("单位");
        }
    }

    /// <summary>
    /// Barcodes made by a rule (server setting 商品条码规则, default yyMMdd####): today's date in
    /// the rule's date format, then as many digits as the rule has #.
    /// </summary>
    public static class Goods条码规则
    {
        public static string 商品规则
        {
            get { return global_Set.ServerSetting("商品条码规则", "yyMMdd####"); }
        }

        private static string 前缀(string rule)
        {
            return DateTime.Today.ToString(rule.TrimEnd('#'));
        }

        private static int 位数(string rule)
        {
            return rule.Length - rule.TrimEnd('#').Length;
        }

        /// <summary>The condition that finds today's barcodes of the rule, the highest first.</summary>
        public static string getTodaySqlWhere(string rule)
        {
            string prefix = 前缀(rule);
            return "条码 like '" + prefix + "%' and length(条码) = " + (prefix.Length + 位数(rule)) + " order by 条码 desc";
        }

        public static int get_数字(string barcode, string rule)
        {
            return int.Parse(barcode.Substring(前缀(rule).Length));
        }

        public static bool is验证数字位数(int number, string rule)
        {
            return number.ToString().Length <= 位数(rule);
        }

        public static string get_条码(string rule, int number)
        {
            return 前缀(rule) + number.ToString(new string('0', 位数(rule)));
        }
    }

    public static class DgvHelper
    {
        /// <summary>Moves the current cell step visible columns along its row; wrap goes on to the next or previous row.</summary>
        public static void MoveCurrentCell(DataGridView dgv, int step, bool wrap)
        {
            if (dgv.CurrentCell == null) return;
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;
            do
            {
                col += step;
                if (col < 0 || col >= dgv.Columns.Count)
                {
                    if (!wrap) return;
                    row += step;
                    if (row < 0 || row >= dgv.Rows.Count) return;
                    col = step > 0 ? 0 : dgv.Columns.Count - 1;
                }
            } while (!dgv.Columns[col].Visible);
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
        }
    }

    public static class InfoHelper
    {
        /// <summary>A size in bytes as kilobytes.</summary>
        public static decimal Get_图片大小(int length)
        {
            return Math.Round(length / 1024m, 2);
        }
    }

    /// <summary>The names of the goods' four custom fields (server settings SchemaName1-4).</summary>
    public static class BaseText
    {
        public static string SchemaName1 { get { return global_Set.ServerSetting("SchemaName1", "自定义1"); } }
        public static string SchemaName2 { get { return global_Set.ServerSetting("SchemaName2", "自定义2"); } }
        public static string SchemaName3 { get { return global_Set.ServerSetting("SchemaName3", "自定义3"); } }
        public static string SchemaName4 { get { return global_Set.ServerSetting("SchemaName4", "自定义4"); } }

        /// <summary>Saves the four names; false, saving none, when two are the same.</summary>
        public static bool SaveSchemaName(string name1, string name2, string name3, string name4)
        {
            string[] names = { name1, name2, name3, name4 };
            for (int i = 0; i < names.Length; i++)
            {
                if (Array.IndexOf(names, names[i], i + 1) > 0) return false;
            }
            for (int i = 0; i < names.Length; i++)
            {
                global_Set.SaveServerSetting("SchemaName" + (i + 1), names[i]);
            }
            return true;
        }
    }

    public static class GoodsExtensions
    {
        /// <summary>The text as a number; 0 when it isn't one.</summary>
        public static int ToInt32(this string text)
        {
            int n;
            return int.TryParse(text, out n) ? n : 0;
        }

        /// <summary>The initials of the pinyin (拼音码), upper-cased: 可口可乐 gives KKKL.</summary>
        public static string ToPinYin(this string text)
        {
            return ComFunction.getPYCode(text).ToUpper();
        }

        /// <summary>The image scaled down so that its longer side is at most size; a smaller one is kept.</summary>
        public static Image ResizeImage(this Image image, int size)
        {
            int longer = Math.Max(image.Width, image.Height);
            if (longer <= size) return new Bitmap(image);
            return new Bitmap(image, image.Width * size / longer, image.Height * size / longer);
        }
    }
}
