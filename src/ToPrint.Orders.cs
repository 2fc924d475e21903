using System;
using System.Linq;
using Parameters;
using Frame;
using System.Data.SqlClient;
using System.Windows.Forms;
using grproLib;
using System.Diagnostics;
using System.Data.Sql;
using DevComponents.DotNetBar;


namespace Common
{
    public static partial class ToPrint
    {
        
        #region 打印采购订单
        /// <summary>
        /// 打印采购订单
        /// </summary>
        /// <param name="PiaoInOrderID">单头ID</param>
        public static  void print_采购订单打印(int  PiaoInOrderID)
        {
            // A negative ID returns before any form is created. Zero is not rejected and still
            // builds a report.
            if (PiaoInOrderID < 0)
            {
                return;
            }
            // The global footnote is read once and is passed to the report only when it is
            // non-empty.
            string FootnoteText = Frame.global_Set .sReportFootnote1;
            // Report name and caption are empty strings here, unlike the transfer slip, which
            // passes both.
            Frm_PrintBase this_ReportBase = new Frm_PrintBase("", "", printType.prType_预览_打印);//大表打印

            string where= "PiaoInOrder_ID=" + PiaoInOrderID.ToString();
            // Returns every column of the lines view plus three looked-up names. Warehouse bit and
            // work line are both matched on work_line_line_id. top(1) limits the process name to
            // one row even when several rows share a BomMaster_ProcessID.
            string sql = "select *,Warehouse_Bit_Name=(select Warehouse_Bit_Name from dbo.t_Warehouse_Bit where t_Warehouse_Bit.work_line_id = a.work_line_line_id),Work_Line_Name=(select Work_Line_Name from dbo.t_Work_Line where t_Work_Line.Work_Line_ID = a.work_line_line_id),[Process]=(select top(1) ProcessName from dbo.T_BomMaster_Process_Sure where BomMaster_ProcessID=a.Process_ID) from  [dbo].[v_PiaoInOrderLinesDescribe] as a where "
                + where;
            this_ReportBase.CommandText = sql;

            // All parameter setup below runs inside this block, keyed by the same ID as the detail
            // query.
            Parameters.o_Piao_In_Order oPiaoInOrder = new o_Piao_In_Order(PiaoInOrderID.ToString());
            if (oPiaoInOrder != null)
            {
                this_ReportBase.SetReportParamValue("Remark", oPiaoInOrder.Remark);
                this_ReportBase.SetReportParamValue("Operator", oPiaoInOrder.Operator);
                // The pattern gives a four-digit year and two-digit month and day, each followed
                // by 年, 月 and 日.
                this_ReportBase.SetReportParamValue("CrDate", oPiaoInOrder.CrDate.ToString("yyyy年MM月dd日"));
                this_ReportBase.SetReportParamValue("Maker", oPiaoInOrder.CrUser);
                this_ReportBase.SetReportParamValue("SimpPurchaseCode", oPiaoInOrder.SimpPurchaseCode);
                // Format "0" prints the ID as a whole number with no grouping or decimals, e.g.
                // 1234 becomes "1234".
                this_ReportBase.SetReportParamValue("SN", oPiaoInOrder.Piao_In_Order_ID.ToString("0"));
                this_ReportBase.SetReportParamValue("kehuDanhao", oPiaoInOrder.PiaoInOrderCode);
                this_ReportBase.SetReportParamValue("OrderDate", oPiaoInOrder.Order_Date.ToString("yyyy年MM月dd日"));
                // When the footnote setting is empty, the FootnoteText parameter is not set at
                // all.
                if (FootnoteText != "")
                {
                    this_ReportBase.SetReportParamValue("FootnoteText", FootnoteText);
                }
                this_ReportBase.SetReportParamValue("Title", "采购订单");

                // The supplier is loaded separately by the order's Supplier_ID. Each field falls
                // back to "" in the ternaries below.
                int SupplierID = oPiaoInOrder.Supplier_ID;
                Parameters.o_Supplier oSupplier = new o_Supplier(SupplierID.ToString());
                
                this_ReportBase.SetReportParamValue("SupplierName", oSupplier != null ? oSupplier.SupplierName : "");
                this_ReportBase.SetReportParamValue("SupplierCode", oSupplier != null ? oSupplier.SupplierCode : "");
                this_ReportBase.SetReportParamValue("SupplierContact", oSupplier != null ? oSupplier.SupplierContact : "");
                this_ReportBase.SetReportParamValue("SupplierTel", oSupplier != null ? oSupplier.SupplierTel : "");
                this_ReportBase.SetReportParamValue("SupplierAdress", oSupplier != null ? oSupplier.SupplierAdress : "");

                // Company info goes through SetCompanyParamValue rather than SetReportParamValue,
                // using indexes 1 to 4.
                this_ReportBase.SetCompanyParamValue("CompanyInfo1", RightManage.CompanyInformation.GetCompanyInfo(1));
                this_ReportBase.SetCompanyParamValue("CompanyInfo2", RightManage.CompanyInformation.GetCompanyInfo(2));
                this_ReportBase.SetCompanyParamValue("CompanyInfo3", RightManage.CompanyInformation.GetCompanyInfo(3));
                this_ReportBase.SetCompanyParamValue("CompanyInfo4", RightManage.CompanyInformation.GetCompanyInfo(4));

                // The header query uses the same ID as the detail query, so header and lines
                // describe one order.
                this_ReportBase.HeadCommandText = "select * from dbo.t_Piao_In_Order where Piao_In_Order_ID=" + PiaoInOrderID.ToString();
            }

            // DispReport comes last, after both queries and all parameters are in place.
            this_ReportBase.Is_显示工具条 = true;
            this_ReportBase.DispReport();              
        }
        #endregion


        #region 打印销售订单
        /// <summary>
        /// 打印销售订单
        /// </summary>
        /// <param name="PiaoOutOrderID">单头ID</param>
        public static  void print_销售订单打印(int  PiaoOutOrderID)
        {
            // The title and both footnotes are read before the ID check. Each is applied later
            // only when non-empty.
            string TitleText = Frame.global_Set.sReportTitle2;
            string FootnoteText = Frame.global_Set.sReportFootnote1;
            string FootnoteText2 = Frame.global_Set.sReportFootnote2;
            if (PiaoOutOrderID < 0)
            {
                return;
            }

            Frm_PrintBase this_ReportBase = new Frm_PrintBase("", "", printType.prType_预览_打印);//大表打印
            // The customer code comes from a two-step lookup: line's tmpFormpiaList_ID, then that
            // row's Customer_ID, then t_Customer. Lines sort by insert time, with the line ID
            // breaking ties so lines inserted at the same time keep a fixed order.
            string strCommandText = "select 客户编号=(select customerCode from [dbo].[t_Customer] where CU_Customer_Id=(SELECT CUstomer_ID FROM [dbo].[t_tmpFormpiaList] WHERE tmpFormpiaList_ID=a.tmpFormpiaList_ID)),* from  [dbo].[v_PiaoOutOrderLinesDescribe] as a where PiaoOutOrderID = "
                + PiaoOutOrderID.ToString() + " ORDER BY PiaoOutLineInsertTime ASC,PiaoOutOrderLineID ASC";
            this_ReportBase.CommandText = strCommandText;

            o_Piao_Out_Order oPiaoOutOrder = new o_Piao_Out_Order(PiaoOutOrderID.ToString());
            if (oPiaoOutOrder != null)
            {
                this_ReportBase.SetReportParamValue("Remark", oPiaoOutOrder.Remark);
                // CrDate comes from the update time, while OrderDate below comes from the insert
                // time of the same order.
                this_ReportBase.SetReportParamValue("CrDate", oPiaoOutOrder.Exec_Order_UpdateTime.ToString("yyyy年MM月dd日"));
                this_ReportBase.SetReportParamValue("Operator", oPiaoOutOrder.Operator);
                this_ReportBase.SetReportParamValue("Maker", oPiaoOutOrder.InsertUser);
                this_ReportBase.SetReportParamValue("SimpSellCode", oPiaoOutOrder.SimpSellCode);
                this_ReportBase.SetReportParamValue("SN", oPiaoOutOrder.Exec_Order_ID.ToString("0"));
                this_ReportBase.SetReportParamValue("kehuDanhao", oPiaoOutOrder.PiaoOutOrderCode);
                this_ReportBase.SetReportParamValue("OrderDate", oPiaoOutOrder.Exec_Order_InsertTime.ToString("yyyy年MM月dd日"));

                int CustomerID = oPiaoOutOrder.Customer_ID;
                // Customer fields are passed straight through, with no empty-string fallback as in
                // the supplier block.
                o_Customer oCustomer = new o_Customer(CustomerID.ToString());
                this_ReportBase.SetReportParamValue("CustomerName", oCustomer.CU_CustomerName);
                this_ReportBase.SetReportParamValue("ContactPerson", oCustomer.ContactPerson);
                this_ReportBase.SetReportParamValue("CustomerAddress", oCustomer.CustomerAddress);
                this_ReportBase.SetReportParamValue("CustomerSimName", oCustomer.CU_CustomerSimName);
                this_ReportBase.SetReportParamValue("Tel", oCustomer.Tel);
                this_ReportBase.SetReportParamValue("MObile", oCustomer.MObile);
                this_ReportBase.SetReportParamValue("CustomerCode", oCustomer.CustomerCode);

                this_ReportBase.SetCompanyParamValue("CompanyInfo1", RightManage.CompanyInformation.GetCompanyInfo(1));
                this_ReportBase.SetCompanyParamValue("CompanyInfo2", RightManage.CompanyInformation.GetCompanyInfo(2));
                this_ReportBase.SetCompanyParamValue("CompanyInfo3", RightManage.CompanyInformation.GetCompanyInfo(3));
                this_ReportBase.SetCompanyParamValue("CompanyInfo4", RightManage.CompanyInformation.GetCompanyInfo(4));

                this_ReportBase.SetReportParamValue("Title", "销售订单");
                // ReportTitle2, FootnoteText and FootnoteText2 are each set only when their global
                // setting is non-empty.
                if (TitleText != "")
                {
                    this_ReportBase.SetReportParamValue("ReportTitle2", TitleText);
                }
                if (FootnoteText != "")
                {
                    this_ReportBase.SetReportParamValue("FootnoteText", FootnoteText);
                }
                if (FootnoteText2 != "")
                {
                    this_ReportBase.SetReportParamValue("FootnoteText2", FootnoteText2);
                }

                this_ReportBase.HeadCommandText = "select * from dbo.t_Piao_Out_Order where PiaoOutOrderID=" + PiaoOutOrderID.ToString();
            }

            this_ReportBase.Is_显示工具条 = true;
            this_ReportBase.DispReport();

            // After DispReport returns, the form is disposed here unless it is already disposed.
            if (!this_ReportBase.IsDisposed)
            {
                this_ReportBase.Dispose();
            }
        }
        #endregion




        #region 调库单打印

        public static   void print_调库单(int   PiaoToID,bool   is_票已审核,printType printtype)
        {
            if (PiaoToID < 0)
            {
                return;
            }

            // The report name is fixed and passed to the form together with the caption and the
            // caller's print type.
            string reportName = "调库单样式(含税金额)6.2";
            Frm_PrintBase this_ReportBase = new Frm_PrintBase(reportName, "调库单", printtype);//大表打印

            // The quantity column is aliased as Quantity, so the report binds one column name
            // whichever view is used. Rows sort by 计价位次.
            string sql = "select *,计价量_调入 as Quantity  from  [dbo].[v_Piao_ToSell] where PiaoTo_ID=" + PiaoToID.ToString() + " order by 计价位次  asc";
            if (!is_票已审核)
            {
                // Unaudited slips read the edit view. The second Replace turns "计价量_调入 as
                // Quantity" into "计价量 as Quantity". Neither view name contains 计价量_调入, so the two
                // replacements do not interfere.
                sql = sql.Replace("[dbo].[v_Piao_ToSell]", "[dbo].[v_Piao_To_EditSell]");
                sql = sql.Replace("计价量_调入", "计价量");
            }
            this_ReportBase.CommandText = sql;

            // Audited slips load o_Piao_To, others load o_Piao_To_Edit. Both branches set the same
            // six parameters from the same property names.
            if (is_票已审核)
            {
                o_Piao_To oPiaoTo = new o_Piao_To(PiaoToID.ToString());
                if (oPiaoTo != null)
                {
                    this_ReportBase.SetReportParamValue("Remark", oPiaoTo.Remark);
                    this_ReportBase.SetReportParamValue("CrDate", oPiaoTo.ToDate.ToString("yyyy年MM月dd日"));
                    this_ReportBase.SetReportParamValue("Maker", oPiaoTo.UserNameTo);
                    // "0.00" forces two decimals, e.g. 12.5 prints as "12.50".
                    this_ReportBase.SetReportParamValue("TotalNumber", oPiaoTo.TotalNumber.ToString("0.00"));
                    this_ReportBase.SetReportParamValue("SN", oPiaoTo.PiaoTo_ID.ToString("0"));
                    this_ReportBase.SetReportParamValue("kehuDanhao", oPiaoTo.PiaoToCode);
                }
            }
            else
            {
                Parameters.o_Piao_To_Edit oPiaoTo = new o_Piao_To_Edit(PiaoToID.ToString());
                if (oPiaoTo != null)
                {
                    this_ReportBase.SetReportParamValue("Remark", oPiaoTo.Remark);
                    this_ReportBase.SetReportParamValue("CrDate", oPiaoTo.ToDate.ToString("yyyy年MM月dd日"));
                    this_ReportBase.SetReportParamValue("Maker", oPiaoTo.UserNameTo);
                    this_ReportBase.SetReportParamValue("TotalNumber", oPiaoTo.TotalNumber.ToString("0.00"));
                    this_ReportBase.SetReportParamValue("SN", oPiaoTo.PiaoTo_ID.ToString("0"));
                    this_ReportBase.SetReportParamValue("kehuDanhao", oPiaoTo.PiaoToCode);
                }
            }

            // Unlike the two order printers, company info is set outside the header block, so it
            // is set on every path.
            this_ReportBase.SetCompanyParamValue("CompanyInfo1", RightManage.CompanyInformation.GetCompanyInfo(1));
            this_ReportBase.SetCompanyParamValue("CompanyInfo2", RightManage.CompanyInformation.GetCompanyInfo(2));
            this_ReportBase.SetCompanyParamValue("CompanyInfo3", RightManage.CompanyInformation.GetCompanyInfo(3));
            this_ReportBase.SetCompanyParamValue("CompanyInfo4", RightManage.CompanyInformation.GetCompanyInfo(4));

            this_ReportBase.Is_显示工具条 = true;
            this_ReportBase.DispReport();              
        }

        #endregion
        
        #region 打印盘点单
        /// <param name="PanDianType">有票盘点，无票盘点，小票盘点</param>
        public static   void print_盘点单(int  PanDianPiID, int LibID,string PanDianType)
        {
            // Contains matches substrings, so any type text holding 有票盘点 or 小票盘点 prints. Any other
            // type, such as 无票盘点, does nothing.
            if (PanDianType.Contains("有票盘点") || PanDianType.Contains("小票盘点"))
            {
                // Printing is handed off with an empty final argument, and PanDianPiID gets no
                // range check here.
                BllKC.HoneyKC.printPanDianDan(PanDianPiID, LibID, PanDianType, "");
            }
        }
        #endregion
    }
}
