namespace Parameters
{
    /// <summary>The rights an operator may hold, as the screens check them.</summary>
    public enum Enum_权限
    {
        赠品销售,
        修改售价,
        低于进价销售,
        销售单修改销售价,
        采购单修改进价,
        销售单低价销售,
        顾客类型编辑权,
        修改销售价权,
        查看进价,
        商品资料录入,
        查看成本
    }
}
