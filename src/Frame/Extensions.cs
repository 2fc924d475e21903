namespace Frame
{
    /// <summary>Conversions called on strings.</summary>
    public static class Extensions
    {
        /// <summary>The number the text holds, else 0 (as DataType.strToInt).</summary>
        public static int strToInt(this string value)
        {
            return DataType.strToInt(value);
        }
    }
}
