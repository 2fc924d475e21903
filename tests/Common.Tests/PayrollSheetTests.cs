/*
 * Drives the payroll sheet print form through its width box and checks how the detail grid's
 * column widths are set and remembered. An empty width is refused with a message. A width of 25
 * goes to every column except the first (picture) column, which stays at 2.0. The width is stored
 * in the registry and a second form starts from it. Report reads the form's private _GridppReport
 * field by reflection so the grid's columns can be inspected.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Common.Tests
{
    public class PayrollSheetTests
    {
        private static grproLib.GridppReport Report(Frm_PrintBase frm)
        {
            // Reflection on a private field, so renaming _GridppReport breaks this helper at run
            // time with a null reference.
            return (grproLib.GridppReport)typeof(Frm_PrintBase).GetField("_GridppReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        [Fact]
        public void Frm_Print_工资单_width_goes_to_every_column_but_the_picture_and_is_remembered()
        {
            Assert.NotNull(Ui.Messages);
            // Clears the stored width so the first form cannot start from a width left by an
            // earlier run.
            CommonX.SaveReg("Print", "设置", "工资单背景图", "");
            DataTable dt = new DataTable();
            dt.Columns.Add("图片");
            dt.Columns.Add("sal_姓名");
            dt.Columns.Add("基本工资", typeof(decimal));
            dt.Rows.Add("", "张三", 3000m);

            Frm_Print_工资单 frm = new Frm_Print_工资单("", "工资单", printType.prType_预览_打印);
            frm.printData(dt);
            Ui.Run(frm, () =>
            {
                Ui.Find<TextBox>(frm, "txt_宽度").Text = "";
                Ui.Click(frm, "btn_选择图片");
                Assert.Equal(new[] { "请输入宽度" }, Ui.Messages.ToArray());

                Ui.Find<TextBox>(frm, "txt_宽度").Text = "25";
                Ui.Click(frm, "btn_选择图片");
            });
            Assert.Equal(new[] { 2.0, 25, 25 }, Report(frm).DetailGrid.Columns.Select(c => c.Width).ToArray());
            Assert.Equal("25", CommonX.LoadReg("Print", "设置", "工资单背景图", ""));

            // A new sheet starts from the remembered width.
            Frm_Print_工资单 again = new Frm_Print_工资单("", "工资单", printType.prType_预览_打印);
            again.printData(dt);
            Ui.Run(again, () => Assert.Equal("25", Ui.Find<TextBox>(again, "txt_宽度").Text));
            Assert.Equal(new[] { 2.0, 25, 25 }, Report(again).DetailGrid.Columns.Select(c => c.Width).ToArray());
        }
    }
}
