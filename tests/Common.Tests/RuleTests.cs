/*
 * Tests that Rule_公共付款, built for one selection kind, answers InitRule with an empty string when
 * it can proceed or with the message for what must be set first, and exposes the goods filter and
 * flags it settles on. Setting rewrites one SysSetting row and reloads the server settings, so an
 * InitRule made after it runs with the new value. The settings test ends by writing is_显示虚拟库存 back
 * to "0" but leaves Allow产生负库存 at "0".
 */
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Delete before insert leaves exactly one row for the name whether or not it existed, and
        /// the reload comes last so later calls see the new value.
        /// </summary>
        private static void Setting(string name, string value)
        {
            // Reading Ui.Messages runs Ui's static constructor, which loads local settings and
            // connects to the database before any SQL here is sent.
            Assert.NotNull(Ui.Messages);
            base_db.dbFunction.ExecuteSQL("delete from SysSetting where 名称 = @p0", name);
            base_db.dbFunction.ExecuteSQL("insert into SysSetting (名称, 值) values (@p0, @p1)", name, value);
            global_Set.LoadAll_ServerSetting();
        }

        [Fact]
        public void Rule_公共付款_rule_gives_the_filter_of_a_document_kind()
        {
            Rule_公共付款 rule = new Rule_公共付款(enum_选择商品类型.商品资料);
            // 商品资料 needs no customer or warehouse set beforehand, and the second InitRule argument
            // comes back as int_仓库ID.
            Assert.Equal("", rule.InitRule(0, 2));
            Assert.Equal("01.00.00.00.00.00", rule.ShowGoods);
            Assert.True(rule.is_允许无库存选择);
            Assert.False(rule.isShow_批量添加按钮);
            Assert.Equal(2, rule.int_仓库ID);
        }

        [Fact]
        public void Rule_公共付款_sales_need_their_customer_or_warehouse_set_first()
        {
            Rule_公共付款 back = new Rule_公共付款(enum_选择商品类型.销售退货);
            // 销售退货 asks for the customer first; after set_顾客ID the same call returns "".
            Assert.Equal("请设置ComClass_BuyGoods_顾客的编号", back.InitRule(7, 1));
            back.set_顾客ID(7);
            Assert.Equal("", back.InitRule(7, 1));

            Rule_公共付款 sale = new Rule_公共付款(enum_选择商品类型.销售出库);
            Assert.Equal("请设置当前仓库编号", sale.InitRule(0, 3));
            sale.set_仓库ID(3);
            Assert.Equal("", sale.InitRule(0, 3));
        }

        [Fact]
        public void Rule_公共付款_settings_open_negative_stock_and_gate_virtual_stock()
        {
            Setting("Allow产生负库存", "1");
            Setting("is_显示虚拟库存", "0");
            Rule_公共付款 sale = new Rule_公共付款(enum_选择商品类型.销售出库);
            sale.set_仓库ID(1);
            // The rule is initialised after both settings are written, and again at the second
            // InitRule on the same instance, so each check reflects the settings written just
            // before it.
            sale.InitRule(0, 1);
            Assert.Equal("", sale.ShowGoods);
            Assert.False(sale.isShow_虚拟库存);

            Setting("Allow产生负库存", "0");
            Setting("is_显示虚拟库存", "1");
            sale.InitRule(0, 1);
            Assert.Equal("01.00.00.00.00.00", sale.ShowGoods);
            Assert.True(sale.isShow_虚拟库存);
            Setting("is_显示虚拟库存", "0");
        }
    }
}
