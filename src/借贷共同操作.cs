namespace Common
{
    /// <summary>Operations shared by debit and credit entries of vouchers.</summary>
    public static class 借贷共同操作
    {
        /// <summary>The amount text in capital numerals (see YZ.de_To_CNInteger).</summary>
        public static string de_To_大写(string str金额)
        {
            return YZ.de_To_CNInteger(decimal.Parse(str金额), false);
        }

        /// <summary>Separates the characters of the amount words by spaces, one per box of the printed form.</summary>
        public static string de_To_fenge(string str大写)
        {
            return string.Join(" ", str大写.ToCharArray());
        }
    }
}
