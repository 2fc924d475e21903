/*
 * Reads and writes a UTF-8 INI file next to the program, parsing it afresh on every call with no
 * cache. Write loads the whole file, sets one key and rewrites every section, so comment lines and
 * blank lines do not survive a write. Section names and keys match without regard to case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Frame
{
    /// <summary>
    /// The local settings file Setting.ini beside the running program: [section] key=value lines.
    /// </summary>
    public static class IniSetting
    {
        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini"); }
        }

        public static string Read(string section, string key, string defaultValue)
        {
            string value;
            Dictionary<string, string> keys;
            // A missing file, section or key gives defaultValue; a key that is present with an
            // empty value gives the empty string.
            if (Load().TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }

        public static void Write(string section, string key, string value)
        {
            Dictionary<string, Dictionary<string, string>> all = Load();
            if (!all.ContainsKey(section))
            {
                all[section] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            }
            all[section][key] = value;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> s in all)
            {
                sb.AppendLine("[" + s.Key + "]");
                foreach (KeyValuePair<string, string> k in s.Value)
                {
                    sb.AppendLine(k.Key + "=" + k.Value);
                }
            }
            // The whole file is replaced in one write; Encoding.UTF8 puts a byte-order mark first,
            // which ReadAllLines with UTF-8 skips.
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }

        private static Dictionary<string, Dictionary<string, string>> Load()
        {
            Dictionary<string, Dictionary<string, string>> all = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(FilePath))
            {
                return all;
            }
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                // A header starts a new key table; a repeated section name replaces the earlier
                // table, so only the keys after the last header of that name are kept.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    all[line.Substring(1, line.Length - 2).Trim()] = current;
                }
                else if (current != null && line.Contains("=") && !line.StartsWith(";"))
                {
                    // Splits at the first '=', so "Password=a=b" keeps "a=b" as the value; lines
                    // that come before any header or contain no '=' are skipped.
                    int i = line.IndexOf('=');
                    current[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return all;
        }
    }
}
