namespace Common
{
    /// <summary>The kind of document goods are chosen for; it decides the goods-selection rule.</summary>
    public enum enum_选择商品类型
    {
        /// <summary>进销存模块：销售出库</summary>
        销售出库,
        /// <summary>进销存模块：商品入库</summary>
        商品入库,
        /// <summary>进销存模块：销售退货（需先设置顾客）</summary>
        销售退货,
        /// <summary>进销存模块：商品出库</summary>
        商品出库,
        /// <summary>进销存模块：调库出库</summary>
        调库出库,
        /// <summary>进销存模块：调库请货</summary>
        调库请货,
        /// <summary>进销存模块：报损，生产，生产损耗，组装，组装损耗</summary>
        其他_显示有库存,
        /// <summary>进销存模块：盘点</summary>
        其他_显示非零库存,
        /// <summary>商品资料</summary>
        商品资料
    }
}
