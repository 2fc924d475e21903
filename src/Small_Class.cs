namespace Common
{
    /// <summary>The lookup classes (小资料) a btn_SmallDoc edits.</summary>
    public enum Small_Class
    {
        单位,
        商品品牌,
        摘要_采购,
        摘要_调库,
        摘要_财务,
        摘要_盘点,
        摘要_销售,
        摘要_损溢,
        摘要_报价,
        供应商分类,
        部门分类,
        凭证出纳,
        凭证主管,
        财务结转分类,
        付款方式
    }
}
