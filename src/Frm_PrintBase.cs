using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        prType_未知,
        prType_直接打印,
        prType_预览_打印,
        prType_设计
    }

    /// <summary>
    /// The print form of every print: it loads the template named by its first argument, takes
    /// the detail rows and the parameter values, then previews, prints or shows the template as
    /// its printType says.
    /// </summary>
    public partial class Frm_PrintBase : Frame.FrmBaseDialog
    {
        protected internal grproLib.GridppReport _GridppReport;
        protected internal AxgrproLib.AxGRPrintViewer grid_view;
        protected internal List<string> lstBoxHeads = new List<string>();
        private readonly printType _printType;
        private readonly string _printName;

        public Frm_PrintBase(string reportName, string caption, printType type)
        {
            InitializeComponent();
            _printName = reportName;
            _printType = type;
            lb_Caption.Text = caption;
            this.Text = caption;
            fill_From_用户类(reportName);
        }

        /// <summary>报表模版目录：程序目录下的 Report</summary>
        public static string ReportFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report"); }
        }

        public string PrintName
        {
            get { return _printName; }
        }

        /// <summary>明细 SQL, written for SQL Server: it goes through the SQL Server stand-in.</summary>
        public string CommandText
        {
            set { fill_From_SQL(SqlServerStandIn.TSql.ToPostgreSql(value)); }
        }

        /// <summary>单头 SQL (SQL Server's, as CommandText): first row's columns become parameters of the same names.</summary>
        public string HeadCommandText
        {
            set
            {
                DataTable head = Query(SqlServerStandIn.TSql.ToPostgreSql(value));
                if (head == null || head.Rows.Count == 0) return;
                foreach (DataColumn c in head.Columns)
                {
                    SetParameter(c.ColumnName, head.Rows[0][c].ToString());
                }
            }
        }

        public bool Is_显示工具条
        {
            set { grid_view.ShowToolbar = value; }
        }

        /// <summary>Loads the template of that name; without one the report stays blank.</summary>
        public void fill_From_用户类(string printName)
        {
            if (string.IsNullOrEmpty(printName)) return;
            string path = Path.Combine(ReportFolder, printName);
            if (Directory.Exists(path))
            {
                path = Directory.GetFiles(path, "*.grf").OrderBy(f => f).FirstOrDefault() ?? "";
            }
            else if (!File.Exists(path))
            {
                path = path + ".grf";
            }
            if (File.Exists(path))
            {
                _GridppReport.LoadFromFile(path);
            }
        }

        /// <summary>Design mode: the template the printable record names.</summary>
        public void fill_From_用户类(Parameters.o_CanPrint obj)
        {
            fill_From_用户类(obj.F_PrintName);
        }

        private static DataTable Query(string sql)
        {
            // An empty statement gives no rows; one the database rejects is reported and gives none,
            // as the report engine does with its query.
            if (string.IsNullOrEmpty(sql)) return null;
            DataSet ds;
            try
            {
                ds = base_db.dbFunction.ExecuteDataSet(sql);
            }
            catch (Npgsql.PostgresException ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public void fill_From_SQL(string sql)
        {
            fill_From_DataTable(Query(sql));
        }

        /// <summary>The rows of the table whose F_ID is the id given.</summary>
        public void fill_From_SQL(DataTable dt, string F_ID)
        {
            fill_From_DataTable(new DataView(dt, "F_ID = '" + F_ID.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows).ToTable());
        }

        public void pReport(string sql)
        {
            fill_From_SQL(sql);
        }

        public void fill_From_DataTable(DataTable dt)
        {
            _GridppReport.DetailGrid.Recordset.Data = dt;
        }

        public void printData(DataTable dt)
        {
            fill_From_DataTable(dt);
        }

        /// <summary>票信息：keeps the rows of the bill the condition names (e.g. "SheetID = 5").</summary>
        public void fill_票信息(object sqlWhere)
        {
            DataTable rows = _GridppReport.DetailGrid.Recordset.Data;
            if (rows == null) return;
            fill_From_DataTable(new DataView(rows, sqlWhere.ToString(), "", DataViewRowState.CurrentRows).ToTable());
        }

        /// <summary>Sets a report parameter; a parameter never set keeps the template's default.</summary>
        public void SetParameter(string name, string value)
        {
            _GridppReport.SetParameter(name, value);
        }

        public void SetReportParamValue(string name, string value)
        {
            SetParameter(name, value);
        }

        public void SetCompanyParamValue(string name, string value)
        {
            SetParameter(name, value);
        }

        public void SetCompanyParameter(string name, string value)
        {
            SetParameter(name, value);
        }

        public void setParameterValue(string name, string value)
        {
            SetParameter(name, value);
        }

        public void add_printStr(string name, string value)
        {
            SetParameter(name, value);
        }

        public void add_param_info(string name, string value)
        {
            SetParameter(name, value);
        }

        public void ValueEmmit(string name, string value)
        {
            SetParameter(name, value);
        }

        public void SetFieldVisible(string field, bool visible)
        {
            _GridppReport.SetFieldVisible(field, visible);
        }

        /// <summary>Direct print hands the report to the printer and opens no window; preview and
        /// design show the form.</summary>
        public new DialogResult ShowDialog()
        {
            if (_printType == printType.prType_直接打印)
            {
                _GridppReport.Print();
                return DialogResult.OK;
            }
            return base.ShowDialog();
        }

        public void DispReport()
        {
            ShowDialog();
        }

        public void pShowPriview()
        {
            DispReport();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (_printType == printType.prType_设计)
            {
                // Design shows the template itself instead of the rows.
                AxgrdesLib.AxGRDesigner designer = new AxgrdesLib.AxGRDesigner();
                designer.Name = "designer";
                designer.Dock = DockStyle.Fill;
                designer.ReadOnly = true;
                designer.Report = _GridppReport;
                grid_view.Visible = false;
                panel_Main.Controls.Add(designer);
                designer.BringToFront();
                designer.Reload();
            }
            else
            {
                grid_view.Start();
            }
            base.OnLoad(e);
        }

        private void InitializeComponent()
        {
            this._GridppReport = new grproLib.GridppReport();
            this.grid_view = new AxgrproLib.AxGRPrintViewer();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            this.grid_view.Report = this._GridppReport;
            this.grid_view.TabIndex = 0;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Controls.SetChildIndex(this.grid_view, 0);
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(884, 440);
            this.Name = "Frm_PrintBase";
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
