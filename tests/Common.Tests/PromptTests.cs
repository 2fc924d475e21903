/*
 * Checks that FrmD_提示选择 shows the message, details and OK caption it is given, and returns OK or
 * Cancel after the matching button click.
 */
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class PromptTests
    {
        [Fact]
        public void FrmD_提示选择_prompt_shows_texts_and_returns_the_button_chosen()
        {
            FrmD_提示选择 frm = new FrmD_提示选择 { _strInfo = "删除该商品？", _str详细信息 = "已有库存", _btnOk_text = "删除" };
            DialogResult result = Ui.Run(frm, () =>
            {
                Assert.Equal("删除该商品？", Ui.Find<Label>(frm, "lb_Msg").Text);
                Assert.Equal("已有库存", Ui.Find<Label>(frm, "lb_详细信息").Text);
                Assert.Equal("删除", Ui.Find<Button>(frm, "btn_Ok").Text);
                Ui.Click(frm, "btn_Ok");
            });
            Assert.Equal(DialogResult.OK, result);

            FrmD_提示选择 keep = new FrmD_提示选择();
            Assert.Equal(DialogResult.Cancel, Ui.Run(keep, () =>
            {
                // With no caption set, the OK button reads 确定.
                Assert.Equal("确定", Ui.Find<Button>(keep, "btn_Ok").Text);
                Ui.Click(keep, "btn_Cancel");
            }));
        }
    }
}
