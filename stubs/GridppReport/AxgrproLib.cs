// Stand-in for Grid++Report's print viewer control (AxgrproLib), which can't be had here: it
// shows the report plainly, its parameters as "name: value" lines above the detail rows with
// the columns the data has, each as wide as the report's column (its width in centimetres, at
// 96 pixels an inch), and a toolbar whose button hands the report to the printer.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxgrproLib
{
    public class AxGRPrintViewer : UserControl, ISupportInitialize
    {
        private readonly ToolStrip _toolbar = new ToolStrip();
        private readonly ListBox _parameters = new ListBox();
        private readonly DataGridView _rows = new DataGridView();

        public AxGRPrintViewer()
        {
            ToolStripButton print = new ToolStripButton("打印");
            print.Name = "btn_Print";
            print.Click += delegate { if (Report != null) Report.Print(); };
            _toolbar.Items.Add(print);
            _toolbar.Name = "toolbar";
            _toolbar.Visible = false;
            _parameters.Name = "lst_Parameters";
            _parameters.Dock = DockStyle.Top;
            _parameters.Height = 120;
            _rows.Name = "grid_Rows";
            _rows.Dock = DockStyle.Fill;
            _rows.ReadOnly = true;
            _rows.AllowUserToAddRows = false;
            Controls.Add(_rows);
            Controls.Add(_parameters);
            Controls.Add(_toolbar);
        }

        public grproLib.GridppReport Report { get; set; }

        public bool ShowToolbar
        {
            get { return _toolbar.Visible; }
            set { _toolbar.Visible = value; }
        }

        /// <summary>Shows the report's parameters and rows as they are now.</summary>
        public void Start()
        {
            _parameters.Items.Clear();
            _rows.DataSource = null;
            if (Report == null) return;
            foreach (var p in Report.ParameterValues())
            {
                _parameters.Items.Add(p.Key + ": " + p.Value);
            }
            _rows.DataSource = Report.DetailGrid.Recordset.Data;
            foreach (grproLib.IGRColumn c in Report.DetailGrid.Columns)
            {
                if (_rows.Columns.Contains(c.Name)) _rows.Columns[c.Name].Width = (int)(c.Width * 96 / 2.54);
            }
        }

        public override void Refresh()
        {
            Start();
            base.Refresh();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
