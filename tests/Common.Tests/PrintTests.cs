/*
 * Exercises the print forms directly: the report editor loading and saving a template file, and
 * Frm_PrintBase filling its preview from a DataTable or from SQL, with template defaults and set
 * parameters. It also covers the direct-print and design modes. Templates are plain text files
 * written to unique temp paths, and Ui.Run drives each form while the checks run.
 */
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class PrintTests
    {
        private static string Template(string text)
        {
            // A Guid in the file name keeps the templates of different tests apart.
            string path = Path.Combine(Path.GetTempPath(), "PrintTests_" + System.Guid.NewGuid().ToString("N") + ".grf");
            File.WriteAllText(path, text);
            return path;
        }

        private static ToolStripItem Menu(Form frm, string menu, string item)
        {
            // Reaches an item through the form's main menu by the menu's and the item's names.
            return ((ToolStripMenuItem)frm.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        [Fact]
        public void FrmI_EditReport_saves_a_template_and_opens_it_again()
        {
            string path = Template("Title=入库单");
            FrmI_EditReport frm = new FrmI_EditReport { _reportPath = path };
            Ui.Run(frm, () =>
            {
                TextBox designer = Ui.Find<TextBox>(frm, "axGRDesigner");
                Assert.Equal("Title=入库单", designer.Text);
                designer.Text = "Title=出库单";
                Menu(frm, "fileMenu", "saveMenuItem").PerformClick();
            });
            // The save raised the save-changes question, and the new text reached the file.
            Assert.Contains("您要保存对文档所做的更改吗？", Ui.Messages);
            Assert.Equal("Title=出库单", File.ReadAllText(path));

            FrmI_EditReport again = new FrmI_EditReport { _reportPath = path };
            Ui.Run(again, () =>
            {
                Assert.Equal("Title=出库单", Ui.Find<TextBox>(again, "axGRDesigner").Text);
                // New empties the designer and renames the document 未命名.
                Menu(again, "fileMenu", "newMenuItem").PerformClick();
                Assert.Equal("", Ui.Find<TextBox>(again, "axGRDesigner").Text);
                Assert.Equal("未命名", again.Text);
            });
        }

        [Fact]
        public void Frm_PrintBase_previews_the_rows_and_parameters_keeping_template_defaults()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("商品");
            dt.Columns.Add("数量", typeof(int));
            dt.Rows.Add("螺丝", 5);
            dt.Rows.Add("螺母", 7);
            Frm_PrintBase frm = new Frm_PrintBase(Template("Title=默认标题\nRemark=无"), "入库单", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            // Title overrides the template's default while Remark keeps 无; add_printStr appends a
            // parameter after the template's.
            frm.SetReportParamValue("Title", "采购入库单");
            frm.add_printStr("票据号码", "RK001");
            Ui.Run(frm, () =>
            {
                ListBox parameters = Ui.Find<ListBox>(frm, "lst_Parameters");
                // Template parameters come first in file order, then the added one.
                Assert.Equal(new[] { "Title: 采购入库单", "Remark: 无", "票据号码: RK001" }, parameters.Items.Cast<string>());
                DataGridView rows = Ui.Find<DataGridView>(frm, "grid_Rows");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("螺母", rows.Rows[1].Cells["商品"].Value);
            });

            // SQL runs through the database helper; its columns become the grid's columns.
            Frm_PrintBase bySql = new Frm_PrintBase("", "", printType.prType_预览_打印);
            // CommandText fills the rows, and HeadCommandText's columns become parameters.
            bySql.CommandText = "select '螺丝' as 商品, 5 as 数量";
            bySql.HeadCommandText = "select 'RK002' as 票据号码";
            Ui.Run(bySql, () =>
            {
                DataGridView rows = Ui.Find<DataGridView>(bySql, "grid_Rows");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("螺丝", rows.Rows[0].Cells["商品"].Value);
                Assert.Contains("票据号码: RK002", Ui.Find<ListBox>(bySql, "lst_Parameters").Items.Cast<string>());
            });
        }

        private class PrintProbe : Frm_PrintBase
        {
            public PrintProbe(string template, printType type) : base(template, "", type) { }
            /// <summary>
            /// Exposes whether the report was sent to the printer.
            /// </summary>
            public bool Printed { get { return _GridppReport.Printed; } }
        }

        [Fact]
        public void Direct_print_opens_no_window_and_design_shows_the_template()
        {
            PrintProbe direct = new PrintProbe(Template("Title=小票"), printType.prType_直接打印);
            bool shown = false;
            direct.Shown += delegate { shown = true; };
            // Direct print prints without ever showing the form.
            direct.pShowPriview();
            Assert.False(shown);
            Assert.True(direct.Printed);

            PrintProbe design = new PrintProbe(Template("Title=小票"), printType.prType_设计);
            Ui.Run(design, () =>
            {
                Assert.Equal("Title=小票", Ui.Find<TextBox>(design, "designer").Text);
                // Design mode shows the template text, hides the row grid and prints nothing.
                Assert.False(Ui.Find<Control>(design, "grid_view").Visible);
            });
            Assert.False(design.Printed);
        }
    }
}
