/*
 * A console job that builds a goods-selection rule for one selection kind, sets its customer and
 * warehouse, runs InitRule, and prints InitRule's message and the rule's resulting flags and ids.
 */
using System;
using Common;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>Rule_公共付款 KIND CUSTOMERID WAREHOUSEID (ids set first, then InitRule)</summary>
        public static void Rule_公共付款(string[] args)
        {
            // Enum.Parse matches the name case-sensitively and throws ArgumentException for text
            // that is not an enum_选择商品类型 name. With no argument, "商品入库" is used.
            Rule_公共付款 rule = new Rule_公共付款((enum_选择商品类型)Enum.Parse(typeof(enum_选择商品类型), Program.Arg(args, 0, "商品入库")));
            int customer = int.Parse(Program.Arg(args, 1, "0"));
            int warehouse = int.Parse(Program.Arg(args, 2, "0"));
            // Both ids go through the setters first and are then passed to InitRule as well.
            rule.set_顾客ID(customer);
            rule.set_仓库ID(warehouse);
            string msg = rule.InitRule(customer, warehouse);
            Console.WriteLine("InitRule=\"" + msg + "\"");
            Console.WriteLine("ShowGoods=" + rule.ShowGoods + " is_允许无库存选择=" + rule.is_允许无库存选择
                + " isShow_不计算库存的商品=" + rule.isShow_不计算库存的商品 + " isShow_虚拟库存=" + rule.isShow_虚拟库存
                + " isShow_批量添加按钮=" + rule.isShow_批量添加按钮 + " isShow_顾客购买历史价=" + rule.isShow_顾客购买历史价
                + " int_顾客ID=" + rule.int_顾客ID + " int_仓库ID=" + rule.int_仓库ID);
        }
    }
}
