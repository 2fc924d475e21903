/*
 * Builds the data for three print jobs and hands each to a preview-and-print form. The sales list
 * and the payroll sheet run SQL through base_Hz.getDs with the connection string from
 * Function_Print.appsetting_GetConnString. Each shapes the result into a DataTable, sets report
 * parameters and shows the form modally. The price-label path reads the selected grid rows into a
 * dictionary of o_GoodsUnit to sales quantity and passes it to the dictionary overload of
 * print_价签. ShowMessage and G_decimal are small helpers for that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Parameters;
using System.Runtime.CompilerServices;
namespace Common
{
    public static partial class ToPrint
    {


        /// <summary>
        /// 打印零售清单
        /// </summary>
        /// <param name="str_多票ID">ship_ID不可为空</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售清单打印(string str_多票ID)
        {
            // An empty string returns before any form is built; a null passes this check and
            // becomes "" at the escaping step below.
            if (str_多票ID == "") return;

            string sql_出库明细 = "";
            DataSet ds;
            string sql_退货明细;
            decimal dec_出货总计;
            Frm_PrintBase frmMain;

            // "%" is also taken as no selection and returns here.
            if (str_多票ID == "%") return;
            // Single quotes are doubled so the list can sit inside a SQL string literal. The
            // queries match with charindex(','+ship_ID+',', list), so the list must be
            // comma-separated with a leading and trailing comma: ",12,15," matches ships 12 and 15
            // but not 1 or 5.
            string str_ID = (str_多票ID ?? "").Replace("'", "''");
            //主程序
            frmMain = new Frm_PrintBase("单据清单", "", printType.prType_预览_打印);
            sql_退货明细 = "";
            // One batch fills temp tables #a from ship, #b from shipBorr and #c from shipRetsale,
            // then selects #a joined to info_ShipBill and the goods lookup tables. Prices and
            // subtotals come back as strings with two decimals, so a cost of 3.5 and a quantity of
            // 4 give "14.00".
            sql_出库明细 = @"
select sh.ship_编码, u.unit_名称 as 往来单位名称, wl.wareLoc_名称 as 出库仓库 ,sh.ship_操作时间,m.empl_名称 as 操作员, sh.ship_类型 into #a
from ship sh
inner join unit u on sh.unit_ID = u.unit_ID 
inner join wareLoc wl on sh.wareLoc_ID = wl.wareLoc_ID 
inner join empl m on sh.empl_ID = m.empl_ID
where charindex(','+cast(sh.ship_ID as varchar)+',','" + str_ID + @"') >0

select sh.ship_编码, u.unit_名称 as 往来单位名称, wl.wareLoc_名称 as 出货仓库 ,sh.ship_操作时间,m.empl_名称 as 操作员, sh.ship_类型 into #b
from shipBorr sh
inner join unit u on sh.unit_ID = u.unit_ID 
inner join wareLoc wl on sh.wareLoc_ID = wl.wareLoc_ID 
inner join empl m on sh.empl_ID = m.empl_ID
where charindex(','+cast(sh.ship_ID as varchar)+',','" + str_ID + @"') >0

select sh.ship_编码, u.unit_名称 as 往来单位名称, wl.wareLoc_名称 as 出库仓库 ,sh.ship_操作时间,m.empl_名称 as 操作员, sh.ship_类型 into #c
from shipRetsale sh
inner join unit u on sh.unit_ID = u.unit_ID 
inner join wareLoc wl on sh.wareLoc_ID = wl.wareLoc_ID 
inner join empl m on sh.empl_ID = m.empl_ID
where charindex(','+cast(sh.ship_ID as varchar)+',','" + str_ID + @"') >0

select a.*,b.goods_产地 as 产地简称,b.goods_名称 as 商品名称, e.goodsClass_名称 as 商品大类名称,c.goodsBrand_名称 as 商品品牌名称, d.goodsClass_名称 as 商品小类名称, g.goodsUnit_名称 as 规格名称,g.goodsUnit_换算,f.sd_子码, FORMAT(f.sd_成本价,'0.00') as 成本价, FORMAT(f.sd_销售价,'0.00') as 销售价,f.sd_数量,FORMAT(f.sd_成本价*f.sd_数量, '0.00') as 成本小计,FORMAT(f.sd_销售价*f.sd_数量,'0.00') as 销售小计 
from #a a
inner join info_ShipBill f on a.ship_编码=f.ship_编码 COLLATE Chinese_PRC_CS_AI
left join goods b on f.goods_ID=b.goods_ID
left join goodsClass e on b.goodsClass_ID=e.goodsClass_ID
left join goodsBrand c on b.goodsBrand_ID=c.goodsBrand_ID 
left join goodsClass d on b.goodsClassChild_ID=d.goodsClass_ID
left join goodsUnit g on f.goodsUnit_ID=g.goodsUnit_ID order by ship_ID";
            ds = base_Hz.getDs(Function_Print.appsetting_GetConnString(), sql_出库明细);

            // Reads the returned-sale lines from #c, built by the first batch, with the same
            // column list as the first result so the rows can be merged into one table.
            sql_退货明细 = @"select a.*, b.goods_产地 as 产地简称,b.goods_名称 商品名称, e.goodsClass_名称 商品大类名称,c.goodsBrand_名称 商品品牌名称, d.goodsClass_名称 商品小类名称, g.goodsUnit_名称 规格名称,g.goodsUnit_换算,f.sd_子码, FORMAT(f.sd_成本价,'0.00') as 成本价, FORMAT(f.sd_销售价,'0.00') as 销售价,f.sd_数量,FORMAT(f.sd_成本价*f.sd_数量, '0.00') as 成本小计,FORMAT(f.sd_销售价*f.sd_数量,'0.00') as 销售小计  from #c a
inner join info_ShipBill f on a.ship_编码=f.ship_编码 COLLATE Chinese_PRC_CS_AI
left join goods b on f.goods_ID=b.goods_ID
left join goodsClass e on b.goodsClass_ID=e.goodsClass_ID
left join goodsBrand c on b.goodsBrand_ID=c.goodsBrand_ID 
left join goodsClass d on b.goodsClassChild_ID=d.goodsClass_ID
left join goodsUnit g on f.goodsUnit_ID=g.goodsUnit_ID order by ship_ID";
            // With no first result, the second result is used alone. Otherwise each of its rows is
            // copied into the first table with ImportRow, which fills columns by matching name.
            if (ds == null)
            {
                ds = base_Hz.getDs(Function_Print.appsetting_GetConnString(), sql_退货明细);
            }
            else
            {
                DataSet ds1;
                ds1 = base_Hz.getDs(Function_Print.appsetting_GetConnString(), sql_退货明细);
                if (ds1 != null)
                {
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        ds.Tables[0].ImportRow(dr);
                    }
                }
            }
            dec_出货总计 = 0;
            // When both queries gave nothing, the form is disposed and nothing is shown.
            if (ds == null) { frmMain.Dispose(); return; }

            // Each of these three parameters is built from the merged table's columns by
            // getTableColumnsToStr, given a column-name prefix and a flag.
            frmMain.setParameterValue("单据模式", ucDataToPrint.getTableColumnsToStr(ds.Tables[0], "ship_类型", false));
            frmMain.setParameterValue("商品模式", ucDataToPrint.getTableColumnsToStr(ds.Tables[0], "goodsClass_", true));
            frmMain.setParameterValue("仓库模式", ucDataToPrint.getTableColumnsToStr(ds.Tables[0], "wareLoc_", true));
            frmMain.Is_显示工具条 = true;

            // This always holds here, because an empty string already returned at the top.
            if (str_多票ID != "")
            {
                var list = ds.Tables[0].Rows;
                frmMain.setParameterValue("单据编号", "-");
                string str_编号 = "";
                foreach (DataRow r in list)
                {
                    // The shipped total is the sum of the quantity column over all merged rows,
                    // outbound and returned alike.
                    dec_出货总计 = dec_出货总计 + base_Str.G_decimal(r[ParameterKey.商品数量].ToString());
                    if (str_编号 != "'" + r[ParameterKey.单据编号].ToString() + "'")
                        str_编号 = str_编号 + "'" + r[ParameterKey.单据编号].ToString() + "',";
                }

                // The "#.##" format drops trailing zeros, so 12.50 prints as "12.5" and a total of
                // 0 prints as an empty string.
                frmMain.setParameterValue(ParameterKey.出货总计, dec_出货总计.ToString("#.##"));

                frmMain.printData(ds.Tables[0]);

                // With no owner, the modal dialog is not tied to another form; it is disposed
                // after it closes.
                frmMain.Owner = null;

                frmMain.ShowDialog();
            }
            frmMain.Dispose();
        }

        /// <summary>
        /// 打印工资单
        /// </summary>
        /// <param name="工资帐套ID"></param>
        /// <param name="工资年"></param>
        /// <param name="工资月"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_工资单(string 工资帐套ID, string 工资年, string 工资月)
        {
            // The salary group gives sg_IDChild, which selects its item definitions; the query
            // result is cloned. With no group, no item columns are added.
            Parameters.o_SalaryGroup model_Group = DB_GroupSalary.Query_Model(工资帐套ID);

            Parameters.os_SalaryGroup_Items models_Group_Items = null;
            if (model_Group != null)
            {
                models_Group_Items = (Parameters.os_SalaryGroup_Items)DB_GroupSalary_Items.Query_Models("", " and sgs_ID=" + model_Group.sg_IDChild.ToString(), 0).Clone();
            }

            string repFileName = "RpSalary.frx";
            string sql_工资 = "";
            Frm_Print_工资单 frmMain;

            long n_帐套ID, n_年, n_月;
            // All three values must parse as long before any SQL is built. Any non-numeric value
            // returns before the form is created.
            if (!long.TryParse(工资帐套ID, out n_帐套ID) || !long.TryParse(工资年, out n_年) || !long.TryParse(工资月, out n_月))
                return;

            frmMain = new Frm_Print_工资单(repFileName, "工资单", printType.prType_预览_打印);
            sql_工资 = @"select * from info_Sal
where  sal_工资账套ID=" + n_帐套ID + " and sal_年=" + n_年 + " and sal_月=" + n_月 + " order by sal_员工ID asc";
            DataSet ds = base_Hz.getDs(Function_Print.appsetting_GetConnString(), sql_工资);
            if (ds == null) return;

            // These fixed columns are always present; item columns are appended after them in item
            // order.
            DataTable dt = new DataTable();


            dt.Columns.Add(new DataColumn("序号"));
            dt.Columns.Add(new DataColumn("ID"));
            dt.Columns.Add(new DataColumn("员工ID"));
            dt.Columns.Add(new DataColumn("工资账套ID"));
            dt.Columns.Add(new DataColumn("电码"));
            dt.Columns.Add(new DataColumn("部门"));
            dt.Columns.Add(new DataColumn("姓名"));
            dt.Columns.Add(new DataColumn("岗位"));
            dt.Columns.Add(new DataColumn("年"));
            dt.Columns.Add(new DataColumn("月"));
            dt.Columns.Add(new DataColumn("工资表头"));


            // Only items with si_发生 set become columns, named by si_名称. Each name is also added to
            // lstBoxHeads so the form knows the variable headers.
            if (models_Group_Items != null && models_Group_Items.objs.Length > 0)
            {
                foreach (o_GroupSalary_Items o_Root in models_Group_Items.objs)
                {
                    if (o_Root.si_发生 == false) continue;
                    base_Tools.Add_DataColumnCaptionIndex(dt, o_Root.si_名称);
                    frmMain.lstBoxHeads.Add(o_Root.si_名称);
                }
            }


            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow d1 = dt.NewRow();
                d1["序号"] = dr["sal_序号"];
                d1["ID"] = dr["ID"];
                d1["员工ID"] = dr["sal_员工ID"];
                d1["工资账套ID"] = dr["sal_工资账套ID"];
                d1["电码"] = dr["sal_电码"];
                d1["部门"] = dr["sal_部门"];
                d1["姓名"] = dr["sal_姓名"];
                d1["岗位"] = dr["sal_岗位"];
                d1["年"] = dr["sal_年"];
                d1["月"] = dr["sal_月"];

                // The same si_发生 filter as above keeps the copied values aligned with the added
                // columns. info_Sal must have a column named after each such item, or the DataRow
                // indexer throws.
                if (models_Group_Items != null && models_Group_Items.objs.Length > 0)
                {
                    foreach (o_GroupSalary_Items o_Root in models_Group_Items.objs)
                    {
                        if (o_Root.si_发生 == false) continue;
                        d1[o_Root.si_名称] = dr[o_Root.si_名称];
                    }
                }

                dt.Rows.Add(d1);
                // A CheckEnvClose window shows the employee being read. DoEvents lets the UI
                // repaint while the loop runs.
                CheckEnvClose frmEnv = new CheckEnvClose("获得数据:" + dr["sal_姓名"].ToString());
                frmEnv.Show();
                System.Windows.Forms.Application.DoEvents();

            }

            // The table is handed to the form before the modal dialog opens.
            frmMain.printData(dt);
            frmMain.ShowDialog();

        }
        /// <summary>
        /// 价签打印
        /// </summary>
        /// <param name="dgv_Main"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_价签(DataGridView dgv_Main, bool is_新品入库)
        {
            // At least one grid row must be selected; otherwise an information message is shown
            // and nothing prints.
            if (dgv_Main.Rows.GetRowCount(DataGridViewElementStates.Selected) < 1)
            {
                ShowMessage("未选择任何商品.", "请选择要打印的商品!", false);
                return;
            }


            // Each selected row adds a new o_GoodsUnit key whose value is that row's sales
            // quantity.
            Dictionary<o_GoodsUnit, decimal> dic_价签 = new Dictionary<o_GoodsUnit, decimal>();

            o_GoodsUnit o_Goods_Unit;
            decimal m销售数量;
            o_GoodsUnit objModel;
            o_Goods objModel_Root;
            foreach (DataGridViewRow r in dgv_Main.SelectedRows)
            {
                o_Goods_Unit = new o_GoodsUnit();
                m销售数量 = 0;

                // The grid must have the columns used below. 规格代号, 销售数量 and 规格名称 must hold
                // non-null values, because their Value is read with ToString directly.
                o_Goods_Unit.goodsUnit_dh = r.Cells["规格代号"].Value.ToString();

                objModel = (o_GoodsUnit)DB_GoodsUnit.Query_ModelObject("", " and goodsUnit_dh='" + o_Goods_Unit.goodsUnit_dh.Replace("'", "''") + "'");

                // The goods record is looked up by the same unit code. Its name fills
                // goodsUnit_名称, or "" when none is found.
                objModel_Root = (o_Goods)DB_Goods.Query_ModelObject("", " and goodsUnit_dh='" + o_Goods_Unit.goodsUnit_dh.Replace("'", "''") + "'");

                o_Goods_Unit.goodsUnit_名称 = objModel_Root != null ? objModel_Root.goods_名称 : "";
                // DBNull cells become "" for the retail price, the original price and the
                // conversion text.
                o_Goods_Unit.goodsUnit_价格2 = r.Cells["零售价"].Value == DBNull.Value ? "" : r.Cells["零售价"].Value.ToString();
                o_Goods_Unit.goodsUnit_价格3 = r.Cells["原价"].Value == DBNull.Value ? "" : r.Cells["原价"].Value.ToString();
                o_Goods_Unit.goodsUnit_换算 = r.Cells["规格转换"].Value == DBNull.Value ? "" : r.Cells["规格转换"].Value.ToString();
                // Stock is read only when the grid has a 现有库存 column, and it is stored in the
                // goodsUnit_产地 field.
                if (dgv_Main.Columns.Contains("现有库存"))
                    o_Goods_Unit.goodsUnit_产地 = r.Cells["现有库存"].Value == DBNull.Value ? "" : r.Cells["现有库存"].Value.ToString();
                m销售数量 = G_decimal(r.Cells["销售数量"].Value.ToString());
                o_Goods_Unit.goodsUnit_包装 = r.Cells["规格名称"].Value.ToString();


                dic_价签.Add(o_Goods_Unit, m销售数量);
            }
            if (dic_价签.Count < 1)
            {
                return;
            }

            // The collected units and quantities go to the dictionary overload with true as its
            // second argument.
            print_价签(dic_价签, true);

        }

        /// <summary>A message box with the message and what to do; isError shows it as an error.</summary>
        private static void ShowMessage(string message, string detail, bool isError)
        {
            // Message and detail are joined with a line break under the title 提示. isError picks
            // the error icon over the information icon.
            MessageBox.Show(message + Environment.NewLine + detail, "提示", MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        private static decimal G_decimal(string value)
        {
            // Delegates the text-to-decimal conversion to base_Str.G_decimal.
            return base_Str.G_decimal(value);
        }
    }
}
