namespace Parameters
{
    /// <summary>A goods item's last prices and buyer, as the goods selection finds it among the kept objects.</summary>
    public class o_HistoryPrice
    {
        public decimal 进价;
        public decimal 售价;
        public string 采购员 = "";
    }
}
