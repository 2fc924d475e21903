/*
 * Converts any object to int or decimal by parsing its trimmed text, giving 0 for null or
 * unparsable text; the string and double helpers all route through these two.
 */
using System;

namespace Frame
{
    /// <summary>Lenient conversions: text that is not a number gives 0.</summary>
    public static class DataType
    {
        public static int int_from_obj(object value)
        {
            int result;
            return value != null && int.TryParse(value.ToString().Trim(), out result) ? result : 0;
        }

        public static decimal decimal_from_obj(object value)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString().Trim(), out result) ? result : 0;
        }

        public static int strToInt(string value) { return int_from_obj(value); }

        public static decimal strToDecimal(string value) { return decimal_from_obj(value); }

        /// <summary>
        /// Goes through decimal parsing, so text a double would read but decimal does not, such as
        /// "1e5", gives 0.
        /// </summary>
        public static double strToDouble(string value) { return (double)decimal_from_obj(value); }
    }
}
