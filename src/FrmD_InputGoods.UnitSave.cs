/*
 * Fills and labels a product dialog's unit grid, then writes its rows to storage for one product.
 * Row 0 holds the base unit, and later rows are auxiliary units whose conversion text shows row
 * 0's unit name. Saving runs in a fixed order. Rows whose status is zero or less are checked and
 * deleted first. Edited stored rows then get a random temporary unit text, and after that every
 * active row is inserted or updated from an object built by getGoodsUnit. The first problem
 * returns an error string; an empty string means storage holds exactly one base unit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;

using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 多单位设置

        /// <summary>
        /// 初始化dgv商品单位列表
        /// </summary>
        void setDgv_初始化单位列表()
        {
            // The cast with as gives null for any other result type, and a null or empty list
            // leaves the combo column untouched.
            os_doc_small_items units = RealTime.GetObject(PubConstant.RootPath + "06_basic_info/076_doc_small_items/w8.ashx") as os_doc_small_items;

            if (units != null && units.objs != null && units.objs.Length > 0)
            {
                // Whole unit objects are appended, not strings, and nothing is cleared first, so a
                // second call would list every unit twice.
                for (int i = 0; i < units.objs.Length; i++)
                {
                    o_doc_small_items unit = units.objs[i];

                    (this.dgv_GoodsUnit.Columns["单位"] as DataGridViewComboBoxColumn).Items.Add(unit);
                }
            }
        }

        /// <summary>
        /// dgv参考价列，显示“参考价名称别名”
        /// </summary>
        void setDgv_参考价名称_别名()
        {
            // Each header shows the configured alias when it is non-empty and otherwise falls back
            // to fixed caption text.
            this.dgv_GoodsUnit.Columns["单位参考价名_文字1"].HeaderText = PubConstant.GoodsReferenceID_Unit_1 != "" ? PubConstant.GoodsReferenceID_Unit_1 : "参考价";
            this.dgv_GoodsUnit.Columns["单位参考价名_文字2"].HeaderText = PubConstant.GoodsReferenceID_Unit_2 != "" ? PubConstant.GoodsReferenceID_Unit_2 : "折扣价";
            this.dgv_GoodsUnit.Columns["单位参考价名_文字3"].HeaderText = PubConstant.GoodsReferenceID_Unit_3 != "" ? PubConstant.GoodsReferenceID_Unit_3 : "门市价";
        }

        /// <summary>
        /// 当“基本单位”发生变化时，联动修改其他行显示的基本单位名称
        /// </summary>
        void setDgv_基本单位改变_更新其他行文字显示()
        {
            // Calling Value.ToString on a null value throws, so row 0 must already hold a unit.
            string string_基本单位 = this.dgv_GoodsUnit.Rows[0].Cells[单位.DataPropertyName].Value.ToString(); //基本单位的内容

            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                // Row 0 is the base unit itself; every other row shows its name on the right side
                // of its conversion.
                if (i == 0) continue;

                this.dgv_GoodsUnit.Rows[i].Cells[换算倍数_文字1.DataPropertyName].Value = string_基本单位;
            }
        }

        /// <summary>
        /// 根据行序号，设置各行的显示
        /// </summary>
        void setDgv_边框样式显示()
        {
            // Captions depend only on position, so rows 0 to 2 get fixed labels, while a fourth
            // row would get no caption but still get the equals sign.
            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                this.dgv_GoodsUnit.Rows[i].DividerHeight = 1;

                if (i == 0) this.dgv_GoodsUnit.Rows[i].Cells["Column_Bar"].Value = "基本单位";
                else if (i == 1) this.dgv_GoodsUnit.Rows[i].Cells["Column_Bar"].Value = "辅助单位一";
                else if (i == 2) this.dgv_GoodsUnit.Rows[i].Cells["Column_Bar"].Value = "辅助单位二";

                this.dgv_GoodsUnit.Rows[i].Cells["Column_等号"].Value = "=";

                // Each auxiliary row reads as "1 unit = n base units", so its quantity is fixed at
                // 1 and its hint is cleared.
                if (i > 0)
                {
                    this.dgv_GoodsUnit.Rows[i].Cells["Column_数量"].Value = "1";
                    this.dgv_GoodsUnit.Rows[i].Cells["Column_提示"].Value = "";
                }
            }
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存商品关联的多单位，成功返回空串，否则返回错误信息
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        string saveDgv_多单位管理相关(int int_商品ID)
        {
            List<int> _list_多单位ID = new List<int>();

            //收集被标记删除的单位
            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so a row with no status is handled as
                // marked for deletion.
                int int_状态 = Convert.ToInt32(this.dgv_GoodsUnit.Rows[i].Cells["Column_状态"].Value);

                if (int_状态 > 0) continue;

                // This check runs before any delete, so the base-unit rule leaves storage
                // unchanged.
                if (i == 0) return "基本单位不能删除！";

                int Int_多单位管理ID = Convert.ToInt32(this.dgv_GoodsUnit.Rows[i].Cells["Column_ID"].Value);

                // A row with no stored ID was never saved, so there is nothing to delete.
                if (Int_多单位管理ID < 1) continue;

                string string_单位 = Convert.ToString(this.dgv_GoodsUnit.Rows[i].Cells["单位"].Value);

                //已被引用的单位不能删除
                if (db_GoodsUnit.IsUnitUsed(int_商品ID.ToString(), string_单位))
                {
                    // The row is set back to active in the grid before returning. Because all
                    // deletes wait until this loop ends, nothing has been deleted yet.
                    this.dgv_GoodsUnit.Rows[i].Cells["Column_状态"].Value = 1;

                    return "单位“" + string_单位 + "”已被使用，不能删除！";
                }

                _list_多单位ID.Add(Int_多单位管理ID);
            }

            if (_list_多单位ID.Count > 0)
            {
                foreach (int int_多单位id in _list_多单位ID)
                {
                    // Deletes run one at a time. If one fails, btn_Ok_Click's transaction undoes
                    // the ones before it.
                    if (!db_GoodsUnit.ObjDelete(int_多单位id.ToString()))
                    {
                        return "删除时，出现内部问题！" + int_多单位id.ToString();
                    }
                }
            }

            Random random = new Random();

            //修改过的单位，先设置临时名称
            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                // Rows marked for deletion were handled above and are skipped by both write loops.
                if (Convert.ToInt32(this.dgv_GoodsUnit.Rows[i].Cells["Column_状态"].Value) < 1) continue;

                o_GoodsUnit obj = getGoodsUnit(i, int_商品ID);

                if (obj.PkID <= 0) continue;

                // Only stored rows listed as edited get a temporary name; new rows are handled by
                // the next loop.
                if (!_list_多单位ID_已修改.Contains(obj.PkID)) continue;

                // The upper bound of Next is exclusive, so the text is a nine-digit number from
                // 100000000 to 999999998. The next loop then writes the real names after every
                // edited row has left its old one.
                obj.dc_unit_text = random.Next(100000000, 999999999).ToString();

                if (!db_GoodsUnit.ObjUpdate(obj, "单位")) return "保存失败！修改单位时出错！";
            }

            //新增或修改
            for (int i = 0; i < this.dgv_GoodsUnit.Rows.Count; i++)
            {
                if (Convert.ToInt32(this.dgv_GoodsUnit.Rows[i].Cells["Column_状态"].Value) < 1) continue;

                o_GoodsUnit obj = getGoodsUnit(i, int_商品ID);

                // Rows with an ID of zero or less are new and are inserted; the rest are updated
                // in place.
                if (obj.PkID <= 0)
                {
                    if (!db_GoodsUnit.ObjInsert(obj)) return "保存失败！请检查是否已返回码中的错误！";
                }
                else
                {
                    if (!db_GoodsUnit.ObjUpdate(obj)) return "保存失败！修改单位时出错！";
                }
            }

            // The whole save is checked at the end by counting base units in storage. Anything
            // other than exactly one fails, and btn_Ok_Click's transaction undoes the deletes and
            // writes already made.
            if (new db_GoodsUnit().getCount_基本单位(int_商品ID.ToString()) == 1) return "";

            return "保存失败！基本单位设置有误！";
        }


        /// <summary>
        /// 根据dgv指定行，生成多单位对象
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        o_GoodsUnit getGoodsUnit(int rowIndex, int int_商品ID)
        {
            // Empty cells convert to 0 or an empty string, but text that is not a number throws
            // here and is not caught.
            o_GoodsUnit obj = new o_GoodsUnit();
            obj.ReferencePrice1 = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["单位参考价名_文字1"].Value);
            obj.ReferencePrice2 = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["单位参考价名_文字2"].Value);
            obj.ReferencePrice3 = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["单位参考价名_文字3"].Value);
            obj.RetailPrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_零售价"].Value);
            obj.dc_unit_text = Convert.ToString(this.dgv_GoodsUnit.Rows[rowIndex].Cells["单位"].Value);

            string string_换算倍数_tmp = Convert.ToString(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_换算倍数"].Value);

            // A row is the base unit when its conversion text equals _str_基本单位值. That forces a
            // rate of 1. Otherwise the text must be a decimal number, for example "12" gives a
            // rate of 12.
            if (_str_基本单位值 == string_换算倍数_tmp)
            {
                obj.ConversionRate = new decimal(1);
                obj.IsBaseUnit = 1;
            }
            else
            {
                obj.ConversionRate = Convert.ToDecimal(string_换算倍数_tmp);
                obj.IsBaseUnit = 0;
            }

            // An empty ID cell becomes 0, which saveDgv_多单位管理相关 treats as a new row to insert.
            obj.PkID = Convert.ToInt32(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_ID"].Value);
            obj.HighestPrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_最高价"].Value);
            obj.LowestPrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_最低价"].Value);
            obj.GoodsID = int_商品ID;
            obj.RetailPrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_零售价"].Value);
            obj.PurchasePrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_进价"].Value);
            obj.Barcode = Convert.ToString(this.dgv_GoodsUnit.Rows[rowIndex].Cells["条码"].Value);
            obj.WholesalePrice = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_批发价"].Value);
            obj.dc_unit_code = Convert.ToInt32(this.dgv_GoodsUnit.Rows[rowIndex].Cells["Column_唯一码"].Value);
            obj.会员价 = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["会员价"].Value);
            obj.商品折扣 = Convert.ToDecimal(this.dgv_GoodsUnit.Rows[rowIndex].Cells["商品折扣"].Value);

            return obj;
        }

        #endregion
    }
}
