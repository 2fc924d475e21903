/*
 * Opens print previews of stocktake sheets, receipts and payments, and purchase lists through
 * Frm_PrintBase. Each method checks its input, builds a Frm_PrintBase from a report kind, a
 * caption and a print type, and fills it either with a query through pReport or with named values
 * through SetParameter and SetCompanyParameter. Each one ends with pShowPriview. Every caption,
 * report kind, parameter key, format and query fragment comes from Str, so the numbers passed to
 * Str decide which report and fields are used.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.Common;
using Parameters;
using Frame;
namespace Common
{
	public static partial class ToPrint
	{
        /// <summary>Text n of the obfuscator's string table (the stand-in gives the number back).</summary>
        private static string Str(int n)
        {
            // Every Str call in the class goes through this lookup, so changing a number here or
            // at a call site changes the text used.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(n);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
        {
            string CusLibType;
            string PrintCaption;
            Frm_PrintBase pr;
            string P_SQL;
            // Negative IDs stop before any form is made, while zero passes through.
            if (PanDianPiID < 0 || LibID < 0)
            {
                return;
            }
            // Both an empty and a null type end the call without showing anything.
            if (PanDianType == "" || PanDianType == null)
            {
                return;
            }
            CusLibType = "";
            PrintCaption = "";
            // Three known types set the report kind and caption, and the third uses its own type
            // text as the caption. Any other type falls back to the Str(9216) report kind with an
            // empty caption.
            if (PanDianType == Str(9206))
            {
                CusLibType = Str(9216);
                PrintCaption = Str(77982);
            }
            else if (PanDianType == Str(77960))
            {
                CusLibType = Str(77994);
                PrintCaption = Str(78030);
            }
            else if (PanDianType == Str(77970))
            {
                CusLibType = Str(9216);
                PrintCaption = Str(77970);
            }
            else
            {
                CusLibType = Str(9216);
            }
            pr = new Frm_PrintBase(CusLibType, PrintCaption, printType.prType_预览_打印);
            // P_SQL stays empty for an unknown type, so pReport then gets "". For the first two
            // types, the query joins a base with LibID and PanDianPiID. For example, LibID 3 and
            // batch 12 give base + Str(51484) + Str(79292) + "3" + Str(79466) + "12". The third
            // type ignores both IDs and appends the caller's SQLcond instead.
            P_SQL = "";
            if (PanDianType == Str(77960))
            {
                P_SQL = Str(78042);
                P_SQL = P_SQL + Str(51484) + (Str(79292) + LibID.ToString() + Str(79466) + PanDianPiID.ToString());
            }
            else if (PanDianType == Str(9206))
            {
                P_SQL = Str(79524);
                P_SQL = P_SQL + Str(51484) + (Str(80804) + LibID.ToString() + Str(79466) + PanDianPiID.ToString());
            }
            else if (PanDianType == Str(77970))
            {
                P_SQL = Str(80916);
                P_SQL = P_SQL + Str(51484) + SQLcond;
            }
            pr.pReport(P_SQL);
            // Company info slots 1 to 4 each go to their own company parameter key.
            pr.SetCompanyParameter(Str(13160), public_function.GetCompanyInfo(1));
            pr.SetCompanyParameter(Str(13130), public_function.GetCompanyInfo(2));
            pr.SetCompanyParameter(Str(13100), public_function.GetCompanyInfo(3));
            pr.SetCompanyParameter(Str(13070), public_function.GetCompanyInfo(4));
            // The batch is looked up by its ID as a string key. If the batch is missing, the date
            // and remark parameters are never set.
            Parameters.o_PanDianPi oPanDianPi = (Parameters.o_PanDianPi)PanDianPi.PanDianPi.GetValue(PanDianPiID.ToString());
            if (oPanDianPi != null)
            {
                DateTime n盘点日期 = oPanDianPi.盘点日期;
                // DateTime.MinValue marks a batch without its own date, and the parent stocktake's
                // date found through 盘点ID is used instead. If the parent is missing too, MinValue
                // is printed as is.
                if (n盘点日期 == DateTime.MinValue)
                {
                    Parameters.o_PanDian oPanD = (Parameters.o_PanDian)Parameters.PanDian.PanDian.GetValue(oPanDianPi.盘点ID.ToString());
                    if (oPanD != null)
                    {
                        n盘点日期 = oPanD.盘点日期;
                    }
                }
                // The date text comes from the parameterless ToString, so it follows the current
                // culture.
                pr.SetParameter(Str(82232), n盘点日期.ToString());
                pr.SetParameter(Str(82264), oPanDianPi.Remark);
            }
            pr.Is_显示工具条 = true;
            pr.pShowPriview();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(Parameters.o_YingSF_Rec oRec, printType prType_预览_打印)
        {
            string CustomerName;
            string Tel;
            string Address;
            string Linkman;
            string PrintCaption;
            decimal nBalance;
            Parameters.o_Customer r客户信息;
            Parameters.o_Supplier o供应商信息;
            Frm_PrintBase pr;
            string sLibType;
            if (oRec == null)
            {
                return;
            }
            // A SalID of 0 or less has no counterparty record to look up, so nothing is shown.
            if (oRec.SalID < 1)
            {
                return;
            }
            CustomerName = "";
            Tel = "";
            Address = "";
            Linkman = "";
            PrintCaption = "";
            nBalance = new decimal(0);
            // LibType picks the source. Str(6170) uses a customer record with caption Str(82294)
            // plus contact fields, and Str(5098) uses a supplier record with caption Str(82304),
            // leaving Tel, Address and Linkman empty. Any other type reads a customer record but
            // still uses caption Str(82304). A missing record ends the call without printing.
            sLibType = oRec.LibType;
            if (sLibType == Str(6170))
            {
                PrintCaption = Str(82294);
                r客户信息 = (Parameters.o_Customer)Parameters.Customer.Customer.GetValue(oRec.SalID.ToString());
                if (r客户信息 == null) return;
                CustomerName = r客户信息.Name;
                nBalance = r客户信息.Yue;
                Tel = r客户信息.Tel;
                Address = r客户信息.Address;
                Linkman = r客户信息.Linkman;
            }
            else if (sLibType == Str(5098))
            {
                PrintCaption = Str(82304);
                o供应商信息 = (Parameters.o_Supplier)Parameters.Supplier.Supplier.GetValue(oRec.SalID.ToString());
                if (o供应商信息 == null) return;
                CustomerName = o供应商信息.Name;
                nBalance = o供应商信息.Yue;
            }
            else
            {
                PrintCaption = Str(82304);
                r客户信息 = (Parameters.o_Customer)Parameters.Customer.Customer.GetValue(oRec.SalID.ToString());
                if (r客户信息 == null) return;
                CustomerName = r客户信息.Name;
                nBalance = r客户信息.Yue;
                Tel = r客户信息.Tel;
                Address = r客户信息.Address;
                Linkman = r客户信息.Linkman;
            }
            // The report kind Str(9174) is the same one the ticket overload uses, so both fill the
            // same set of keys.
            pr = new Frm_PrintBase(Str(9174), PrintCaption, prType_预览_打印);
            pr.SetParameter(Str(82314), CustomerName);
            pr.SetParameter(Str(52770), oRec.RecNo);
            pr.SetParameter(Str(82346), oRec.RecDate.ToString(Str(918)));
            pr.SetParameter(Str(82378), oRec.OpNumber);
            pr.SetParameter(Str(82408), oRec.BillID);
            pr.SetParameter(Str(82438), oRec.Remark);
            // The same PRICE is printed twice: as digits formatted with Str(728), and as the text
            // from MoneyToChinese.
            pr.SetParameter(Str(82470), oRec.PRICE.ToString(Str(728)));
            pr.SetParameter(Str(82502), public_function.MoneyToChinese(oRec.PRICE, false));
            pr.SetParameter(Str(52362), oRec.Address);
            pr.SetParameter(Str(52446), oRec.BankAccount);
            // Two balances are printed: nBalance from the counterparty record, and dblYue carried
            // on the receipt itself.
            pr.SetParameter(Str(82534), nBalance.ToString(Str(728)));
            pr.SetParameter(Str(52740), oRec.dblYue.ToString(Str(728)));
            pr.SetParameter(Str(52960), Tel);
            pr.SetParameter(Str(52894), Address);
            pr.SetParameter(Str(52926), Linkman);
            pr.pShowPriview();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(Parameters.o_Piao_Out oPiaoOut)
        {
            // Defaults the print type to preview-and-print.
            print_收付款(oPiaoOut, printType.prType_预览_打印);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(Parameters.o_Piao_Out oPiaoOut, printType printtype)
        {
            string CustomerName;
            o_Customer oCus;
            Frm_PrintBase pr;
            if (oPiaoOut == null)
            {
                return;
            }
            if (oPiaoOut.SalID < 1)
            {
                return;
            }
            CustomerName = "";
            // Unlike the receipt overload, this always looks up a customer and always uses caption
            // Str(82294).
            oCus = (Parameters.o_Customer)Parameters.Customer.Customer.GetValue(oPiaoOut.SalID.ToString());
            if (oCus == null) return;
            CustomerName = oCus.Name;
            pr = new Frm_PrintBase(Str(9174), Str(82294), printtype);
            // Key Str(82314) is blanked and later hidden, and the customer name goes into
            // Str(82378), the key the receipt overload fills with OpNumber.
            pr.SetParameter(Str(82314), "");
            pr.SetParameter(Str(52770), oPiaoOut.PiaoNo);
            pr.SetParameter(Str(82346), oPiaoOut.RecDate.ToString(Str(918)));
            pr.SetParameter(Str(82378), CustomerName);
            pr.SetParameter(Str(82408), oPiaoOut.BillID);
            pr.SetParameter(Str(82438), oPiaoOut.Remark);
            pr.SetParameter(Str(82470), oPiaoOut.Money.ToString(Str(728)));
            pr.SetParameter(Str(82502), public_function.MoneyToChinese(oPiaoOut.Money, false));
            // Address and Phone are joined with no separator, so "A" and "123" print as "A123".
            pr.SetParameter(Str(52362), oPiaoOut.Address + oPiaoOut.Phone);
            pr.SetParameter(Str(52446), oPiaoOut.BankAccount);
            // Hiding these two fields keeps the blank name key and the Str(82564) field off the
            // printed form.
            pr.SetFieldVisible(Str(82314), false);
            pr.SetFieldVisible(Str(82564), false);
            pr.pShowPriview();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_采购清单打印(string str_多票ID)
        {
            Frm_PrintBase pr;
            string sql;
            decimal n合计金额;
            // Only the empty string is rejected here.
            if (str_多票ID == "")
            {
                return;
            }
            // The purchase list uses report kind Str(8624) and an empty caption.
            pr = new Frm_PrintBase(Str(8624), "", printType.prType_预览_打印);
            pr.Is_显示工具条 = true;
            sql = Str(82582);
            // The ID list is inserted verbatim between two fragments, and the same text is passed
            // to get_money_SUM below, so the query and the total use the same IDs.
            sql = sql + Str(51484) + (Str(84004) + str_多票ID + Str(19256));
            pr.pReport(sql);
            n合计金额 = new Parameters.db_Piao_In().get_money_SUM(str_多票ID);
            // The total uses format Str(740), not the Str(728) format used for the amounts in the
            // receipt methods.
            pr.SetParameter(Str(70596), n合计金额.ToString(Str(740)));
            pr.SetCompanyParameter(Str(13160), public_function.GetCompanyInfo(1));
            pr.SetCompanyParameter(Str(13130), public_function.GetCompanyInfo(2));
            pr.SetCompanyParameter(Str(13100), public_function.GetCompanyInfo(3));
            pr.SetCompanyParameter(Str(13070), public_function.GetCompanyInfo(4));
            pr.pShowPriview();
        }
	}
}
