/*
 * Applies a user-chosen column width to the report's detail grid. On load, refresh_样式 reads the
 * width saved under "工资单背景图", shows it in txt_宽度 and, if it is non-empty, sets column "图片" to 2
 * and every other column to that width. The button applies the typed width the same way, refreshes
 * the preview and saves it under the same key.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common 
{
    public partial class Frm_Print_工资单 : Frm_PrintBase
    {
        public Frm_Print_工资单(string reportName, string caption, printType type)
            : base(reportName, caption, type)
        {
            InitializeComponent();
        }

        private void Frm_Print_工资单_Load(object sender, EventArgs e)
        {
            refresh_样式();
        }
        private void refresh_样式()
        {
            //加载背景图
            string str_宽度 = (string)CommonX.LoadReg("Print", "设置", "工资单背景图", "");
            txt_宽度.Text = str_宽度;
            // An empty saved width leaves the report's own column widths unchanged.
            if (str_宽度 == "")
            {
                return;
            }
            if (_GridppReport.DetailGrid.Columns["图片"] != null)
            {
                _GridppReport.DetailGrid.Columns["图片"].Width = 2;
            }
            _GridppReport.DetailGrid.PrintAdaptMethod = grproLib.GRColumnPrintAdaptMethod.grcpamToNewPageEx;
            foreach (grproLib.IGRColumn column in _GridppReport.DetailGrid.Columns)
            {
                if (column.Name == "图片")
                {
                    column.Width = 2;
                }
                else
                {
                    // For example, a saved "120" gives each column except "图片" a width of 120.
                    column.Width = Frame.DataType.strToDouble(str_宽度);
                }
            }
            grid_view.Refresh();
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected here.
            if (txt_宽度.Text == "")
            {
                MessageBox.Show("请输入宽度");
                return;
            }
            _GridppReport.DetailGrid.PrintAdaptMethod = grproLib.GRColumnPrintAdaptMethod.grcpamToNewPageEx;
            if (_GridppReport.DetailGrid.Columns["图片"] != null)
            {
                _GridppReport.DetailGrid.Columns["图片"].Width = 2;
            }
            foreach (grproLib.IGRColumn column in _GridppReport.DetailGrid.Columns)
            {
                if (column.Name == "图片")
                {
                    continue;
                }
                column.Width = Frame.DataType.strToDouble(txt_宽度.Text);
            }

            grid_view.Refresh();
            // Saving comes after the width is applied, so the next load restores it.
            CommonX.SaveReg("Print", "设置", "工资单背景图", txt_宽度.Text);
            MessageBox.Show("保存成功");
        }
    }
}
