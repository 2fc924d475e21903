/*
 * Builds and shows print dialogs for stock-in receipts, and prepares voucher print data. Each
 * public print method takes a receipt id, fetches the record through global_Set.o_商贸.Get_Object,
 * picks a query name and a "SheetID = id" filter, and passes them to the private print_入库单. That
 * method picks the report name from the stock-in type, fills a Frm_PrintBase from the query, adds
 * header, amount, tax, supplier bank and footnote fields, and opens the form modally. A negative
 * id or a missing record ends the call without showing anything. get_Print_凭证 returns a voucher
 * table with an extra column derived from each row's amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Parameters;
using Frame;
using System.Runtime.CompilerServices;
using System.Data.SqlTypes;
using RightManage;

namespace Common
{
    /// <summary>
    /// 打印
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 入库单打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, printType.prType_预览_打印);
        }

           [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType,printType prType_预览_打印)
        {
            // Same forward as the two-argument overload, but the caller chooses the print mode.
            print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, prType_预览_打印);
        }


        /// <summary>
        /// 入库单重复打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {
            // A null or empty list returns before any form is created.
            if (null == ids || ids.Count ==0)
                return;
            string sql = "入库单重复打印";
            string str_IDs = "";
            // Each id gets a trailing comma; ids 3 and 7 give "3,7," and the TrimEnd below leaves
            // "3,7".
            foreach (var item in ids)
            {
                str_IDs += item.ToString()+",";
            }
            str_IDs = str_IDs.TrimEnd(',');
            {
                sql = sql.Replace("#ID#", str_IDs);
                // The report name for repeat prints is fixed, and the print mode is always
                // combined preview-and-print.
                Frm_PrintBase frm = new Frm_PrintBase("入库重复打印", "", printType.prType_预览_打印);
                frm.fill_From_SQL(sql);
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// 采购打印_草稿
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单草稿(int PiaoInID, string PiaoType)
        {
            // Forwards to the two-argument draft print, which always uses the purchase draft
            // query.
            print_采购打印_草稿(PiaoInID, Frame.global_Set.sReportFootnote1);       
        }
          [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_草稿(int PiaoInID, string PiaoType)
        {
            // Only an exact match with 新商品入库 selects the new-goods draft query; any other value,
            // null included, prints as a purchase draft.
            bool Is_新商品入库 = PiaoType == "新商品入库" ? true : false;
            print_采购打印_草稿(PiaoInID, Frame.global_Set.sReportFootnote1, Is_新商品入库);
        }

        /// <summary>
        /// 采购打印_草稿
        /// </summary>
        /// <param name="PiaoInID">入库票据Id</param>
        /// <param name="sReportFootnote1">备忘录</param>
        /// <param name="Is_新商品入库">新商品入库</param>
          [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印_草稿(int PiaoInID, string sReportFootnote1, bool Is_新商品入库)
        {
            Parameters.o_Piao_In_Edit sp = null;
            string sqlstr = "";
            string sql_票信息 = "";

            // Negative ids end the call before any lookup; zero is still looked up.
            if (PiaoInID < 0)
                return;

            sp = (Parameters.o_Piao_In_Edit)Frame.global_Set.o_商贸.Get_Object("o_Piao_In_Edit", PiaoInID.ToString());
        
            if (null == sp)
                return;

            sqlstr = Is_新商品入库 ? "p_新商品入库打印_草稿" : "p_采购打印_草稿";//预览状态

            sqlstr = sqlstr.Replace("#Where#", "SheetID = " + PiaoInID.ToString());

            // The filter for fill_票信息 is kept separately; for id 42 it reads "SheetID = 42".
            sql_票信息 = "SheetID = " + PiaoInID.ToString();

            print_入库单(sp, sReportFootnote1, printType.prType_预览_打印, sqlstr, sql_票信息);           
        }
        /// <summary>
        /// oPiaoEdit is either a PiaoEdit_set wrapper or an o_Piao_In_Edit passed as is, and is
        /// read only through PiaoEdit_set getters; sqlstr must not be null, since ToString is
        /// called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void print_入库单(object oPiaoEdit, object sReportFootnote1, printType prType_预览_打印, object sqlstr, object sql_票信息)
        {
            string str_单据名称 = "";
            Parameters.o_LibInOut_Type lib_in = null;
            Frm_PrintBase frm = null;

            //识别入库类型
            if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._采购入库)
            {
                // Purchase receipts and purchase returns share one report name.
                str_单据名称 = "采购打印";

            }
            else if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._采购退货)
            {
                str_单据名称 = "采购打印";

            }
            else if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._调出入库)
            {
                str_单据名称 = "生产入库打印";             
            }
            else if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._盘盈入库)
            {
                str_单据名称 = "盘盈入库打印";               
            }
            else if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._拆零)
            {
                // Split-unit and new-goods receipts both use the generic stock-in report.
                str_单据名称 = "入库打印";
            }
            else if (PiaoEdit_set.get_入库Type(oPiaoEdit) == GV.get_入库类型._新商品入库)
            {
                str_单据名称 = "入库打印";
            }
            else
            {
                str_单据名称 = "";

                // For any other type, the type string is the key into o_LibInOut_Type; its 出入库状态
                // picks 调价, 报损 or 领用, and an unknown type or state leaves the name empty.
                lib_in = (Parameters.o_LibInOut_Type)Frame.global_Set.o_商贸.Get_Object("o_LibInOut_Type", PiaoEdit_set.get_入库Type(oPiaoEdit));
                if (null != lib_in)
                {
                    if (lib_in.a_出入库状态 == GV.get_出入库状态._调价)
                        str_单据名称 = "调价打印";
                    if (lib_in.a_出入库状态 == GV.get_出入库状态._报损)
                        str_单据名称 = "报损打印";
                    if (lib_in.a_出入库状态 == GV.get_出入库状态._领用)
                        str_单据名称 = "领用打印";
                }
            }
         

           
            // The second argument is the type text with 单 appended, so type 采购入库 gives 采购入库单.
            frm = new Frm_PrintBase(str_单据名称, PiaoEdit_set.get_入库Type(oPiaoEdit) + "单", prType_预览_打印);

            frm.fill_From_SQL(sqlstr.ToString());

            frm.add_printStr("票据号码", PiaoEdit_set.get_票据号码(oPiaoEdit));
            frm.add_printStr("单据日期", PiaoEdit_set.get_单据日期(oPiaoEdit));
            // Only the creation date is formatted here, as yyyy-MM-dd; the other dates are added
            // as their getters return them.
            frm.add_printStr("制单日期", PiaoEdit_set.get_创建时间(oPiaoEdit).ToString("yyyy-MM-dd"));
            frm.add_printStr("入库日期", PiaoEdit_set.get_入库日期(oPiaoEdit));
            frm.add_printStr("备注", PiaoEdit_set.get_备忘录(oPiaoEdit));

            // Amounts use two decimals plus 元, so 1234.5 prints as 1234.50元.
            frm.add_printStr("票据金额", PiaoEdit_set.get_票据金额(oPiaoEdit).ToString("0.00") + "元");

            //判断税
            if (PiaoEdit_set.get_是否含税(oPiaoEdit) == "是")
                frm.add_printStr("含税金额", PiaoEdit_set.get_票据金额(oPiaoEdit).ToString("0.00") + "元【含税】");
            else
                frm.add_printStr("含税金额", "不含税");

            // The detail count is formatted with no decimals and 项 appended; 5 gives 5项.
            frm.add_printStr("明细数", PiaoEdit_set.get_明细数(oPiaoEdit).ToString("0") + "项");

            // The total is shown with two decimals, followed by the text from YZ.de_To_CNInteger
            // in full-width parentheses.
            string str_全金额 = PiaoEdit_set.get_合计金额(oPiaoEdit).ToString("0.00") + "（" + YZ.de_To_CNInteger(PiaoEdit_set.get_合计金额(oPiaoEdit), false) + "）";

            frm.add_printStr("全金额", str_全金额);
            frm.add_printStr("已付金额", PiaoEdit_set.get_已付金额(oPiaoEdit).ToString("0.00") + "元");
            frm.add_printStr("未付金额", PiaoEdit_set.get_未付金额(oPiaoEdit).ToString("0.00") + "元");
            frm.add_printStr("货款信息", PiaoEdit_set.get_货款信息(oPiaoEdit));

            // The memo field is added only when the passed text is not empty.
            if ((string)sReportFootnote1 != "")
                frm.add_printStr("备忘录", (string)sReportFootnote1);

            // If no supplier is found for the id, every bank field and the balance print as empty
            // strings.
            Parameters.o_Supplier com = (Parameters.o_Supplier)Frame.global_Set.o_商贸.Get_Object("o_Supplier", PiaoEdit_set.get_供应商Id(oPiaoEdit).ToString());

            frm.add_printStr("开户行", com != null ? stComp.Get_开户行(com) : "");
            frm.add_printStr("行地址", com != null ? stComp.Get_行地址(com) : "");
            frm.add_printStr("银行账号", com != null ? stComp.Get_银行账号(com) : "");
            frm.add_printStr("银行户名", com != null ? stComp.Get_银行户名(com) : "");
            frm.add_printStr("行联行号", com != null ? stComp.Get_行联行号(com) : "");
            frm.add_printStr("供应商账户金额", com != null ? stComp.Get_账户余额(com).ToString("0.00") : "");
            frm.fill_票信息(sql_票信息);

            // All four global report footnotes are always passed as form parameters.
            frm.add_param_info("报表脚注1", Frame.global_Set.get_ReportFootnote(1));
            frm.add_param_info("报表脚注2", Frame.global_Set.get_ReportFootnote(2));
            frm.add_param_info("报表脚注3", Frame.global_Set.get_ReportFootnote(3));
            frm.add_param_info("报表脚注4", Frame.global_Set.get_ReportFootnote(4));

            // The toolbar is turned on before ShowDialog, which blocks until the form closes.
            frm.Is_显示工具条 = true;
            frm.ShowDialog();
        }
        /// <summary>
        /// 采购打印
        /// </summary>
        /// <param name="PiaoInID">记录Id</param>
        /// <param name="sReportFootnote1">备忘录</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印(int PiaoInID, string sReportFootnote1, printType prType_预览_打印)
        {
            Parameters.o_Piao_In sp = null;
            string sqlstr = "";
            string sql_票信息 = "";
            // Unlike the draft path, a saved receipt is fetched as o_Piao_In and wrapped in
            // PiaoEdit_set before printing.
            if (PiaoInID >= 0)
            {
                sp = (Parameters.o_Piao_In)Frame.global_Set.o_商贸.Get_Object("o_Piao_In", PiaoInID.ToString());          
            }
            else
            {

                return;
            }
            if (null == sp)
                return;

            sqlstr = "p_采购打印";
            sqlstr = sqlstr.Replace("#Where#", "SheetID = " + PiaoInID.ToString());

            sql_票信息 = "SheetID = " + PiaoInID.ToString();

            print_入库单(new PiaoEdit_set(sp), sReportFootnote1, prType_预览_打印, sqlstr, sql_票信息);        
        }
        /// <summary>
        /// 采购打印_草稿
        /// </summary>
        /// <param name="PiaoInID">入库其票据Id</param>
        /// <param name="sReportFootnote1">备忘录</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印_草稿(int PiaoInID, string sReportFootnote1)
        {
            Parameters.o_Piao_In_Edit sp = null;
            string sqlstr = "";
            string sql_票信息 = "";
            if (PiaoInID < 0)
            {
               
                return;
            }
            sp = (Parameters.o_Piao_In_Edit)Frame.global_Set.o_商贸.Get_Object("o_Piao_In_Edit", PiaoInID.ToString());

            if (null == sp)
                return;

            // Same path as the three-argument draft print with the new-goods flag false: the
            // record is passed unwrapped, in preview-and-print mode.
            sqlstr = "p_采购打印_草稿";
            sqlstr = sqlstr.Replace("#Where#", "SheetID = " + PiaoInID.ToString());

            sql_票信息 = "SheetID = " + PiaoInID.ToString();

            print_入库单(sp, sReportFootnote1, printType.prType_预览_打印, sqlstr, sql_票信息);       
        }


        /// <summary>
        /// 获取打印 凭证
        /// </summary>
        /// <param name="str_凭证Id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static  System.Data.DataTable get_Print_凭证(string str_凭证Id)
        {
            string sqlstr = "";

            // The object type key comes from GV.get_object_string<Store_set_Sheets>(); a missing
            // record returns null, so callers must check the result.
            o_PingZheng o_JieDaiZheng = (o_PingZheng)Frame.global_Set.o_商贸.Get_Object(GV.get_object_string<Store_set_Sheets>(), str_凭证Id);

            if (null == o_JieDaiZheng)
                return null;

            // Single quotes in the id are doubled before it is appended, so a'b becomes a''b; a
            // null id appends nothing.
            sqlstr = "财务凭证打印" + (str_凭证Id ?? "").Replace("'", "''");
            // The #zhangtao# marker becomes the bracketed account database name.
            sqlstr = sqlstr.Replace("#zhangtao#", "[" + DBA.get_账套库名() + "]");

            // The code that follows expects a non-null table with a 金额 column.
            System.Data.DataTable dtBigMoney = Frame.global_Set.fecthDataTable(DBA.f_dbo_zhangtao_cn(), sqlstr);

            //将金额汉字进行分隔，实现打印时的一对一输出
            dtBigMoney.Columns.Add(new DataColumn(GV.get_常用字.s_BigMoney, typeof(string)));
            foreach (DataRow dr in dtBigMoney.Rows)
            {
                // Each row's 金额 text is converted by de_To_大写 and then passed to de_To_fenge; a
                // DBNull amount enters as an empty string.
                dr[GV.get_常用字.s_BigMoney] = 借贷共同操作.de_To_fenge(借贷共同操作.de_To_大写(dr["金额"].ToString()));
            }
            return dtBigMoney;
        }

        /// <summary>
        /// Prints a voucher in combined preview-and-print mode through the two-argument overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_凭证(string str_凭证Id)
        {
           print_凭证(str_凭证Id, printType.prType_预览_打印);
        }
    }
    
}
