/*
 * Reads and writes per-user registry values under HKEY_CURRENT_USER\Software\{group}\{section},
 * storing whole numbers as their decimal text. The int overloads route through the string ones:
 * LoadReg(int) parses whatever text the string overload returns, and SaveReg(int) writes
 * value.ToString().
 */
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// Per-user values kept in the registry under HKEY_CURRENT_USER\Software\{group}\{section}.
    /// A value that is not stored reads as the default given.
    /// </summary>
    public static class CommonX
    {
        private const string Root = "Software\\";

        public static int LoadReg(string group, string section, string key, int defaultValue)
        {
            // Asks with a null default so that a missing key and a missing value both come back
            // null and fall through to defaultValue; stored text such as "abc" also gives
            // defaultValue.
            object value = LoadReg(group, section, key, (string)null);
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        public static object LoadReg(string group, string section, string key, string defaultValue)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(Root + group + "\\" + section))
            {
                return rk == null ? defaultValue : rk.GetValue(key, defaultValue);
            }
        }

        public static bool SaveReg(string group, string section, string key, int value)
        {
            return SaveReg(group, section, key, value.ToString());
        }

        public static bool SaveReg(string group, string section, string key, string value)
        {
            // CreateSubKey opens the key or creates every missing level of the path, so a first
            // save needs no setup; the method returns true or lets the exception through.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(Root + group + "\\" + section))
            {
                rk.SetValue(key, value);
                return true;
            }
        }

        /// <summary>A whole number stored directly under HKEY_CURRENT_USER\Software; 0 when absent.</summary>
        public static int LoadRegInt(string key)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software"))
            {
                int result;
                // A missing Software key gives 0, and a missing value gives 0 too, because
                // GetValue's default "0" parses to 0.
                return rk != null && int.TryParse(rk.GetValue(key, "0").ToString(), out result) ? result : 0;
            }
        }
    }
}
