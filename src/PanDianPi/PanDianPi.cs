namespace PanDianPi
{
    public static class PanDianPi
    {
        /// <summary>The stock-take batch with that ID, or null.</summary>
        public static object GetValue(string id)
        {
            return Frame.global_Set.o_商贸.Get_Object("o_PanDianPi", id);
        }
    }
}
