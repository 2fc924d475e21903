/*
 * Two jobs open a goods dialog over a document line grid built in memory, then print what was
 * picked and the grid's lines. 单据表格 chooses one of three column sets from the kind, and 打印表格
 * writes each line's filled cells as name=value. Both dialogs get the grid by ref, so any lines
 * they add are in that grid when it is printed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>
        /// FrmD_SelectGoodsX KIND WAREHOUSEID [CODE] [批量]: a document of kind KIND (销售出库,
        /// 采购入库, 调库…) picks goods; with 批量 the batch box adds lines to the document's grid.
        /// </summary>
        public static void FrmD_SelectGoodsX(string[] args)
        {
            // The kind defaults to 销售出库; it picks both the grid's columns and the Rule_选择商品 the
            // dialog works under.
            string kind = Program.Arg(args, 0, "销售出库");
            DataGridView grid = 单据表格(kind);
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            // The warehouse ID defaults to "0"; a non-numeric one makes int.Parse throw before the
            // dialog opens.
            frm._rule = new Rule_选择商品(kind, int.Parse(Program.Arg(args, 1, "0")), 0);
            frm._IniCode = Program.Arg(args, 2, "");
            // Only the exact word 批量 in the fourth place hands the grid to the dialog; otherwise
            // the grid stays empty and 打印表格 prints no lines.
            if (Program.Arg(args, 3) == "批量") frm.set_批量添加(ref grid, kind, 13);
            DialogResult result = frm.ShowDialog();
            Console.WriteLine("DialogResult=" + result);
            // Each picked object is printed only when it is not null.
            if (frm._oGoods != null) Console.WriteLine("_oGoods: 商品ID=" + frm._oGoods.商品ID + " 品名=" + frm._oGoods.品名);
            if (frm._oGoodsUnit != null) Console.WriteLine("_oGoodsUnit: 多单位ID=" + frm._oGoodsUnit.多单位ID + " 单位=" + frm._oGoodsUnit.单位 + " 条码=" + frm._oGoodsUnit.条码);
            if (frm._oNowLib != null) Console.WriteLine("_oNowLib: 库存ID=" + frm._oNowLib.库存ID + " 仓库=" + frm._oNowLib.仓库名称 + " 数量=" + frm._oNowLib.数量);
            打印表格(grid);
        }

        /// <summary>FrmD_批量添加商品 KIND GOODSID [STOCKID]: adds one line of the goods item to a document grid of kind KIND.</summary>
        public static void FrmD_批量添加商品(string[] args)
        {
            string kind = Program.Arg(args, 0, "销售出库");
            string goodsId = Program.Arg(args, 1, "1");
            DataGridView grid = 单据表格(kind);
            FrmD_批量添加商品 frm = new FrmD_批量添加商品();
            frm.Set_Dgv(ref grid, 13);
            // 调拨 is parsed as 调库, while 单据表格 takes both names; any other kind must match an
            // en_操作类型 name exactly or Enum.Parse throws.
            frm._strType = (FrmD_批量添加商品.en_操作类型)Enum.Parse(typeof(FrmD_批量添加商品.en_操作类型), kind == "调拨" ? "调库" : kind);
            frm._oGoods = (o_Goods)bll_商品.Get_商品(goodsId);
            frm._oGoodsUnit = (o_GoodsUnit)bll_商品.Get_商品单位(goodsId);
            frm._oNowLib = (o_NowLib)bll_库存.Get_库存(Program.Arg(args, 2, "0"));
            Console.WriteLine("DialogResult=" + frm.ShowDialog());
            打印表格(grid);
        }

        /// <summary>The line grid of a document of that kind, with the columns its batch-add lines fill.</summary>
        private static DataGridView 单据表格(string kind)
        {
            string[] names;
            // StartsWith lets every kind beginning with 销售出库 share the sales columns; a kind that
            // is neither sales nor transfer gets the purchase-style set.
            if (kind.StartsWith("销售出库") || kind == "销售退货")
                names = new[] { "序号", "商品编码", "商品名称", "规格", "所属供应商", "中间码", "*数量单位", "计量单位", "单位换算", "单位体积", "单位重量",
                    "数量", "价格", "单价", "金额", "赠品", "促销方式", "序号行号", "区域编码", "库位数量", "库位条码", "库存单位", "库位换算", "库位编码",
                    "库位类型", "库位名称", "生产日期" };
            else if (kind == "调库" || kind == "调拨")
                names = new[] { "编号", "名称", "规格", "颜色", "*单位", "单件数量", "数量", "单价", "金额", "成本价", "库房", "_库房", "库存", "批次" };
            else
                names = new[] { "商品ID", "条码", "商品名称", "规格", "*单位", "基本单位", "换算率", "数量", "进价", "金额", "批次号", "库存数量", "成本价",
                    "入仓ID", "库位", "税率", "税额", "价税合计", "税进价" };
            DataGridView grid = new DataGridView();
            foreach (string name in names)
            {
                // A leading * marks a unit column as a combo box; the star is trimmed, so the
                // column is named and headed e.g. 单位.
                DataGridViewColumn column = name.StartsWith("*") ? (DataGridViewColumn)new DataGridViewComboBoxColumn() : new DataGridViewTextBoxColumn();
                column.Name = column.HeaderText = name.TrimStart('*');
                grid.Columns.Add(column);
            }
            if (kind == "调库" || kind == "调拨")
            {
                // The transfer grid lists units as records, shown and kept by name.
                DataGridViewComboBoxColumn unit = (DataGridViewComboBoxColumn)grid.Columns["单位"];
                // The items are o_GoodsUnit records, so the shown text and the kept value both
                // come from their 名 property.
                unit.DisplayMember = unit.ValueMember = "名";
                unit.Items.AddRange(Mapper.Select<o_GoodsUnit>("").Cast<object>().ToArray());
            }
            return grid;
        }

        private static void 打印表格(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                // The blank new-row placeholder is skipped, so only real lines are printed.
                if (row.IsNewRow) continue;
                // Only cells holding a non-empty value appear, each as column name=value; a line
                // with no filled cells prints as "line: " alone.
                Console.WriteLine("line: " + string.Join(" ", row.Cells.Cast<DataGridViewCell>().Where(c => c.Value != null && c.Value.ToString() != "")
                    .Select(c => grid.Columns[c.ColumnIndex].Name + "=" + c.Value)));
            }
        }
    }
}
