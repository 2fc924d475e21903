/*
 * Fills the shared Frm_PrintBase print-preview dialog for four kinds of documents: price labels
 * built from goods units, an income or expense voucher read from one finance record, a production
 * plan with its material rows, and a list of cash vouchers. Each method either pushes header
 * values with ValueEmmit, loads a DataTable with fill_From_DataTable, or does both, and then calls
 * ShowDialog. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Parameters;
using Frame;
using Res = Common.RESOURCE;
namespace Common
{
    public static partial class ToPrint
    {
        /// <summary>
        /// Builds one table row per label. When is添加数量 is false, each unit gets exactly one row.
        /// When it is true, the loop runs while i &lt; pair.Value, so 3 gives three identical rows,
        /// 2.5 gives three rows (i = 0, 1, 2) and 0 or a negative value gives none.
        /// </summary>
        public static void print_价签(Dictionary<o_GoodsUnit, decimal> dic, bool is添加数量)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(Res.字段_商品_商品ID);
            dt.Columns.Add(Res.字段_商品_品名);
            dt.Columns.Add(Res.字段_商品_品牌);
            dt.Columns.Add(Res.字段_商品_规格);
            // Only the price columns are typed decimal; the other columns use the default string
            // type.
            dt.Columns.Add(Res.列表_批发价, typeof(decimal));
            dt.Columns.Add(Res.列表_单位);
            dt.Columns.Add(Res.列表_条码);
            dt.Columns.Add(Res.Db_Pos_Goods_数量);
            dt.Columns.Add(Res.字段_商品_商家编码);
            dt.Columns.Add(Res.字段_商品_商品备注);
            dt.Columns.Add(Res.字段_商品_自定义1);
            dt.Columns.Add(Res.字段_商品_自定义2);
            dt.Columns.Add(Res.字段_商品_自定义3);
            dt.Columns.Add(Res.字段_商品_自定义4);
            dt.Columns.Add(Res.列表_参考售价 + "1", typeof(decimal));
            dt.Columns.Add(Res.列表_参考售价 + "2", typeof(decimal));
            dt.Columns.Add(Res.列表_参考售价 + "3", typeof(decimal));



            foreach (KeyValuePair<o_GoodsUnit, decimal> pair in dic)
            {
                o_GoodsUnit goodsUnit = pair.Key;
                // When the unit has no goods, the name, brand, spec, remark, merchant code and
                // custom columns of its rows stay DBNull.
                o_Goods goods = pair.Key.goods == null ? null : pair.Key.goods;
                decimal num价签个数 = 1;

                if (is添加数量 == true)
                {
                    num价签个数 = pair.Value;
                }


                for (decimal i = 0; i < num价签个数; i++)
                {
                    DataRow row = dt.NewRow();
                    row[Res.字段_商品_商品ID] = goodsUnit.商品ID;

                    if (goods != null)
                    {
                        row[Res.字段_商品_品名] = goods.品名;
                        row[Res.字段_商品_品牌] = goods.品牌;
                        row[Res.字段_商品_规格] = goods.规格;
                        row[Res.字段_商品_商品备注] = goods.商品备注;
                        row[Res.字段_商品_商家编码] = goods.商家编码;
                        // A null custom field is stored as an empty string, not DBNull.
                        row[Res.字段_商品_自定义1] = string.IsNullOrEmpty(goods.自定义1) ? "" : goods.自定义1;
                        row[Res.字段_商品_自定义2] = string.IsNullOrEmpty(goods.自定义2) ? "" : goods.自定义2;
                        row[Res.字段_商品_自定义3] = string.IsNullOrEmpty(goods.自定义3) ? "" : goods.自定义3;
                        row[Res.字段_商品_自定义4] = string.IsNullOrEmpty(goods.自定义4) ? "" : goods.自定义4;
                    }

                    // The wholesale-price column takes the unit's 售价.
                    row[Res.列表_批发价] = goodsUnit.售价;
                    row[Res.列表_单位] = goodsUnit.单位;
                    row[Res.列表_条码] = goodsUnit.条码;
                    row[Res.列表_参考售价 + "1"] = goodsUnit.参考售价1;
                    row[Res.列表_参考售价 + "2"] = goodsUnit.参考售价2;
                    row[Res.列表_参考售价 + "3"] = goodsUnit.参考售价3;

                    // The quantity column always holds pair.Value, even when is添加数量 is false and
                    // only one row is produced.
                    row[Res.Db_Pos_Goods_数量] = pair.Value;



                    dt.Rows.Add(row);
                }
            }

            Frm_PrintBase frm = new Frm_PrintBase(frmPrint_module.PrintFolder_UnitBarcode, "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            frm.ShowDialog();


        }

        //收入支出打印
        public static void print_收入支出打印(string str_费用记录ID)
        {
            // Single quotes in the ID are doubled before it goes into the filter, and a null ID is
            // searched as an empty string.
            DataSet ds = new db_Finance_Record().search_Multi("{0}='{1}'".FormatWith(Res.db_Finance_Record_费用记录ID, (str_费用记录ID ?? "").Replace("'", "''")));

            // Returns without showing anything when the search returns null or finds no record;
            // only the first matching row is printed.
            if (ds == null || ds.Tables[0].Rows.Count < 1) return;
            DataRow dr = ds.Tables[0].Rows[0];

            Frm_PrintBase print = new Frm_PrintBase(frmPrint_module.Print_X_Finance, "", printType.prType_预览_打印);


            print.ValueEmmit(Res.打印_单据头字段_单据编号, dr[Res.Db_Finance_Record_费用记录ID].ToString());
            print.ValueEmmit(Res.打印_单据头字段_录单人, dr[Res.Db_Finance_Record_录单人].ToString());
            // The entry date is parsed from its string form and reformatted as yyyy-MM-dd; a value
            // that cannot be parsed throws.
            print.ValueEmmit(Res.打印_单据头字段_单据日期, DateTime.Parse(dr[Res.Db_Finance_Record_录单日期].ToString()).ToString("yyyy-MM-dd"));
            print.ValueEmmit(Res.打印_单据头字段_备注, dr[Res.db_Finance_Record_备注].ToString());
            print.ValueEmmit(Res.打印_单据头字段_费用项目, dr[Res.db_Finance_Record_费用项目].ToString());


            //事项
            decimal dec_金额 = Convert.ToDecimal(dr[Res.db_Finance_Record_金额]);
            // The amount is printed twice: in Chinese words for the 事项 field and as a numeral with
            // the 元 suffix, so 12.5 becomes "12.50元".
            print.ValueEmmit(Res.打印_单据头字段_事项, ToChinese.NumberToChinese(dec_金额, false)); //事项
            print.ValueEmmit(Res.打印_单据头字段_金额, (dec_金额).ToString("0.00元"));

            string str_类型 = dr[Res.db_Finance_Record_类型].ToString();
            // The title depends on the record type: the literal "收入", then three resource values,
            // in that order. Any other type gets the default title.
            if (str_类型 == "收入")
            {
                print.ValueEmmit(Res.打印_单据标题, "收 入 单");
            }
            else if (str_类型 == Res.db_Finance_Record_类型值2)
            {
                print.ValueEmmit(Res.打印_单据标题, "付 款 单");
            }
            else if (str_类型 == Res.db_Finance_Record_类型值3)
            {
                print.ValueEmmit(Res.打印_单据标题, Res.打印_收支单据标题3);
            }
            else if (str_类型 == Res.db_Finance_Record_类型值4)
            {
                print.ValueEmmit(Res.打印_单据标题, Res.打印_收支单据标题4);
            }
            else
            {
                print.ValueEmmit(Res.打印_单据标题, Res.打印_收支单据标题_默认);
            }

            print.ShowDialog();
        }


        //生产计划单
        public static void print_生产计划单(o_Goods _oGoods_成品, o_Supplier _o_部门, o_ProducePlan _oPlan)
        {
            Frm_PrintBase print;


            print = new Frm_PrintBase(frmPrint_module.ProducePlan_生产计划, "", printType.prType_预览_打印);

            // Material rows are fetched by plan ID, and the global virtual-stock display settings
            // are passed through to the query.
            DataSet ds = new db_ProducePlan_Material().P_GH_2016_From_PlanId_Search_MulU_产品计划ID(_oPlan.产品计划ID, frmPrint_module.PrintFolder_ProducePlan, Frame.global_Set.is_显示虚拟库存, Frame.global_Set.type_显示虚拟库存方式);


            print.ValueEmmit(Res.打印_单据头字段_单据编号, _oPlan.产品计划ID);
            print.ValueEmmit(Res.db_ProducePlan_Material_成品名称, _oGoods_成品.品名);
            print.ValueEmmit(Res.db_ProducePlan_Material_成品规格, _oGoods_成品.规格);
            // A null department prints an empty factory name.
            print.ValueEmmit(Res.db_ProducePlan_Material_生产工厂, _o_部门 == null ? "" : _o_部门.供应商名称);
            print.ValueEmmit(Res.db_ProducePlan_Material_成品颜色, _oPlan.成品颜色);
            print.ValueEmmit("备注", _oPlan.备注);
            DateTime planDate = _oPlan.计划日期;

            print.ValueEmmit(Res.db_ProducePlan_Material_更新时间, _oPlan.更新时间.ToString("yyyy-MM-dd"));
            // A plan date that formats as 9999-01-01 is not emitted, so that field stays blank on
            // the printout.
            if (planDate.ToString("yyyy-MM-dd") != "9999-01-01")
            {
                print.ValueEmmit(Res.db_ProducePlan_Material_计划日期, planDate.ToString("yyyy-MM-dd"));
            }

            print.ValueEmmit(Res.db_ProducePlan_Material_生产数, _oPlan.生产数.ToString());
            print.ValueEmmit(Res.打印_单据头字段_录单人, Uses.Account);

            print.fill_From_DataTable(ds.Tables[0]);
            print.ShowDialog();
        }



        //显示日志数据
        public static void print_凭证清单打印(string sPingZhengIDs)
        {
            // Only an empty string returns early; a null list passes this check.
            if ("" == sPingZhengIDs)
            {
                return;
            }

            Frm_PrintBase frm = new Frm_PrintBase(Res.账款打印模版_记账日志数据打印文件夹名称, "", printType.prType_预览_打印);

            // sPingZhengIDs goes into the IN clause unchanged, so it must already be a list that
            // the clause accepts.
            string sSql = Res.ss_and + Res.db_Cash_InOut_记录单号 + Res.ss_in + "(" + sPingZhengIDs + ")";

            DataTable dt = new DbHelper().ExecuteDataSet(Res.db_Cash_InOut_凭证清单REP_SELECT_SQL + sSql).Tables[0];

            frm.Is_显示工具条 = true;


            //为了续打
            dt.Columns.Add(new DataColumn(Res.打印_打印时间, typeof(string)));
            dt.Columns.Add(new DataColumn(Res.打印_金额大写, typeof(string)));
            foreach (DataRow dr in dt.Rows)
            {
                dr[Res.打印_打印时间] = DateTime.Now.ToString();
                dr[Res.打印_金额大写] = ToChinese.NumberToChinese(decimal.Parse(dr[Res.db_Cash_InOut_金额].ToString()));
                string remark = dr[Res.list_Public_remark].ToString();
                // When the remark has at least four characters, its last four are dropped before
                // the continuation suffix is appended, so "ABCDEFG" becomes "ABC" plus the suffix.
                // A shorter remark is kept whole. The result is written to a different column from
                // the one the remark is read from.
                dr[Res.db_Spell_each2other_pack_Save_字段_备注列] = (remark.Length < 4 ? remark : remark.Substring(0, remark.Length - 4)) + Res.打印_续打后缀;
            }

            frm.fill_From_DataTable(dt);
            frm.ShowDialog();
            // The form is disposed after the modal dialog closes, unless it is already disposed.
            if (!frm.IsDisposed)
            {
                frm.Dispose();
            }
        }

    }
}
