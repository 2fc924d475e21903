using System;
using Frame;

namespace Common
{
    /// <summary>
    /// The rule of the document that opens the goods selection (FrmD_SelectGoodsX._rule): the
    /// document kind (销售出库, 采购入库, 调拨…), its warehouse and customer, and what the selection
    /// may do for it. Its text is "rule_" and the kind, so a transfer's rule reads rule_调拨.
    /// </summary>
    public class Rule_选择商品
    {
        private readonly string _单据类型;
        private readonly int _仓库ID;
        public int _int_customer_id;
        /// <summary>Whether stock may go below zero; from the server setting unless the document sets it.</summary>
        public bool is_允许负库存 = global_Set.Allow产生负库存;
        /// <summary>Which history price to show (0: none).</summary>
        public int int_历史价方式;
        /// <summary>"1": the goods list counts the stock of all warehouses (setting 查看所有库).</summary>
        public string str_查看所有库 = global_Set.ServerSetting("查看所有库", "0");

        public Rule_选择商品(string 单据类型, int 仓库ID, int customerId)
        {
            _单据类型 = 单据类型;
            _仓库ID = 仓库ID;
            _int_customer_id = customerId;
        }

        public string get_单据类型() { return _单据类型; }
        public int get_仓库ID() { return _仓库ID; }
        public int get_int_仓库ID() { return _仓库ID; }
        public int get_历史价方式() { return int_历史价方式; }
        public string get_查看所有库() { return str_查看所有库; }

        /// <summary>Documents that take goods out of a warehouse need it: "" when the warehouse will do, else why not.</summary>
        public string Check_仓库(string 单据类型, int 仓库ID)
        {
            if (仓库ID <= 0 && Array.IndexOf(new[] { "销售出库", "销售退货", "调库", "调拨", "报损", "报溢", "采购退货", "其他出入库_出库" }, 单据类型) >= 0)
            {
                return "请设置当前仓库编号";
            }
            return "";
        }

        /// <summary>The documents whose lines the batch-add dialog can write.</summary>
        public bool is_允许批量添加()
        {
            return Array.IndexOf(new[] { "销售订单", "销售出库", "销售退货", "采购订单", "采购入库", "采购退货", "调库", "调拨", "报损", "报溢",
                "其他出入库_入库", "其他出入库_出库" }, _单据类型) >= 0;
        }

        /// <summary>Documents that bring goods in or only order them need no stock line.</summary>
        public bool is_不需要库存()
        {
            return Array.IndexOf(new[] { "采购入库", "采购订单", "销售订单", "报溢", "其他出入库_入库" }, _单据类型) >= 0;
        }

        public override string ToString()
        {
            return "rule_" + _单据类型;
        }
    }
}
