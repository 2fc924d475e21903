/*
 * Opens print forms for sales records: a voucher or receipt by id, a batch reprint of sales slips
 * from a list of ids, and sales slips or POS tickets built from an outbound record. Both print_销售单
 * overloads and print_POS小票 pass their options to print_POS. print_POS loads the outbound record
 * and its customer, queries the record's detail lines, fills the form with named strings and shows
 * it modally. Design mode for a voucher opens the form with only the loaded object and skips the
 * data load.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Common
{
    public static partial class ToPrint
    {


        /// <summary>
        /// 打印凭证，小票
        /// </summary>
        public static void print_凭证(string str_凭证Id, printType printType)
        {
            Frm_PrintBase printForm;
            DataTable dataTable;


            // Design mode may run with an empty id. Every other mode needs an id, or a message is
            // shown and nothing prints.
            if (string.IsNullOrEmpty(str_凭证Id) && printType != printType.prType_设计)
            {
                showinfo("请选择业务");
                return;
            }


            Parameters.o_CanPrint printCommon = ptbase.ADV_GetOBJS_1<Parameters.o_CanPrint>(str_凭证Id);
            // A null lookup ends silently, in design mode too.
            if (printCommon == null) return;

            printForm = new Frm_PrintBase("", "", printType);

            // Design mode shows the form filled from the object alone, so the SQL load below never
            // runs for it.
            if (printType == printType.prType_设计)
            {
                printForm.fill_From_用户类(printCommon);
                printForm.ShowDialog();
                return;
            }


            // Loads the record's rows with the Load option, passing 0 and the key column F_ID as
            // given.
            dataTable = (DataTable)(printCommon.AdvSql_DbOpt(ptbase.sqlOpt.Load, 0, "F_ID"));


            // The form is filled from its own PrintName before the loaded table and the record's
            // F_ID are bound to it.
            printForm.fill_From_用户类(printForm.PrintName);

            printForm.fill_From_SQL(dataTable, printCommon.F_ID.ToString());

            printForm.ShowDialog();



        }



        /// <summary>
        /// 打印销售单，重复送货单
        /// </summary>
        public static void print_销售单_重复打印(List<int> ids)
        { 
            // A null or empty list returns before any form is created.
            if (ids == null || ids.Count == 0) return;

            string sql = "20191216-本代码十分暴力，请伙伴不要随意更改";
            // For example, [3,7] builds "3,7," and the trim at the next step leaves "3,7".
            string str_IDs = "";
            foreach (int item in ids)
            {
                str_IDs += item.ToString() + ",";
            }

            str_IDs = str_IDs.TrimEnd(',');

            // Every "{}" in the query text is replaced by the id list. Text without "{}" stays
            // unchanged.
            sql = sql.Replace("{}", str_IDs);

            Frm_PrintBase printForm = new Frm_PrintBase("", "", printType.prType_预览_打印);
            printForm.fill_From_SQL(sql);
            printForm.ShowDialog();
        }

        #region 指定方法

        /// <summary>
        /// 打印销售单,送货单，发货单2.0
        /// </summary>
        public static void print_销售单(int PiaoOutID, string PiaoType, bool is_票已审核)
        {
            // Prints under the name 销售单 (isPOS false), with the global report titles and footnotes
            // and without the amount in words.
            ToPrint.print_POS(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false, is_票已审核, printType.prType_预览_打印);
        }

        /// <summary>
        /// 打印销售单,送货单，发货单2.0
        /// </summary>
        /// <param name="PiaoOutID">单据id</param>
        /// <param name="PiaoType">单据类型</param>
        /// <param name="prType_预览_打印">打印方式</param>
        public static void print_销售单(int PiaoOutID, string PiaoType, bool is_票已审核, printType prType_预览_打印)
        {
            // Same as the overload above, except the caller chooses the print mode.
            ToPrint.print_POS(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false, is_票已审核, prType_预览_打印);
        }

        /// <summary>
        /// 打印POS小票.
        /// </summary>
        /// <param name="PiaoOutID">出库ID.</param>
        public static void print_POS小票(int PiaoOutID
            , string sReportTitle1, string sReportTitle2
            , string sReportFootnote1, string sReportFootnote2
            , bool IsPrintAmountInWords, bool IsDirectPrint, bool is打印预览)
        {
            // True selects preview then print, false selects direct print, so the initial 未知 value
            // is always overwritten.
            printType print_State = printType.prType_未知;
            if (is打印预览 == true)
            {
                print_State = printType.prType_预览_打印;
            }
            else
            {
                print_State = printType.prType_直接打印;
            }

            // Always prints as a POS ticket and always marks it 已审核. If IsDirectPrint is true,
            // print_POS uses direct print whatever print_State holds.
            print_POS(PiaoOutID, true, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, IsPrintAmountInWords, IsDirectPrint, true, print_State);
        }

        #endregion

        /// <summary>
        /// 打印销售单或POS小票: the ticket's number, date, customer, amount (in words when asked),
        /// titles and footnotes, and its lines. A negative or unknown id prints nothing.
        /// </summary>
        public static void print_POS(int PiaoOutID, bool isPOS
            , string sReportTitle1, string sReportTitle2
            , string sReportFootnote1, string sReportFootnote2
            , bool IsPrintAmountInWords, bool IsDirectPrint, bool is_票已审核, printType prType)
        {
            // Only negative ids stop here. Zero still goes on to the lookup.
            if (PiaoOutID < 0) return;
            Parameters.o_Piao_Out oPiao = (Parameters.o_Piao_Out)Frame.global_Set.o_商贸.Get_Object("o_Piao_Out", PiaoOutID.ToString());
            if (oPiao == null) return;
            // The customer is looked up by SalID. If none is found, 顾客 is printed blank.
            Parameters.o_Customer oCus = (Parameters.o_Customer)Parameters.Customer.Customer.GetValue(oPiao.SalID.ToString());

            string name = isPOS ? "POS小票" : "销售单";
            // IsDirectPrint true forces direct printing and overrides prType.
            Frm_PrintBase frm = new Frm_PrintBase(name, name, IsDirectPrint ? printType.prType_直接打印 : prType);
            frm.fill_From_DataTable(Frame.Database.base_db.dbFunction.ExecuteDataSet(
                "select 商品名称, 单位, 数量, 单价, 金额 from Piao_Out_Detail where PiaoOutID = @p0 order by ID", PiaoOutID).Tables[0]);
            frm.add_printStr("报表标题1", sReportTitle1);
            frm.add_printStr("报表标题2", sReportTitle2);
            frm.add_printStr("票据号码", oPiao.PiaoNo);
            frm.add_printStr("单据日期", oPiao.RecDate.ToString("yyyy-MM-dd"));
            frm.add_printStr("顾客", oCus != null ? oCus.Name : "");
            // Two decimals, for example 12.5 prints as "12.50".
            frm.add_printStr("金额", oPiao.Money.ToString("0.00"));
            if (IsPrintAmountInWords)
                frm.add_printStr("大写金额", public_function.MoneyToChinese(oPiao.Money, false));
            frm.add_printStr("备注", oPiao.Remark);
            frm.add_printStr("审核", is_票已审核 ? "已审核" : "未审核");
            // Footnotes are added as parameter info rather than as print strings.
            frm.add_param_info("报表脚注1", sReportFootnote1);
            frm.add_param_info("报表脚注2", sReportFootnote2);
            frm.ShowDialog();
        }

        private static void showinfo(string info)
        {
            System.Windows.Forms.MessageBox.Show(info);
        }

    }
}
