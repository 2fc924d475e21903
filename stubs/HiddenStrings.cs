// Stand-in for the obfuscator's string table, which the sources don't hold: it decodes
// nothing and gives back the number it is asked for, as text.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int index)
        {
            return index.ToString();
        }
    }
}
