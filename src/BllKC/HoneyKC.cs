namespace BllKC
{
    /// <summary>Stock business: the stock-take sheet print under the name the 3-argument print_盘点单 calls.</summary>
    public static class HoneyKC
    {
        public static void printPanDianDan(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
        {
            Common.ToPrint.print_盘点单(PanDianPiID, LibID, PanDianType, SQLcond);
        }
    }
}
