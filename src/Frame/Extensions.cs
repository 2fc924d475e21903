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

        /// <summary>string.Format with the text as its format.</summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
