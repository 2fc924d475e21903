// Stand-in for SQL Server (a server that can't be had here): the given print SQL is written
// for SQL Server, and this rewrites just the constructs those statements use before the
// database helper hands them to PostgreSQL. db/schema.sql adds the functions they call
// (charindex, text + text, FORMAT(number, pattern), the Chinese_PRC_CS_AI collation).
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        public static string ToPostgreSql(string sql)
        {
            // [dbo].[name] → dbo.name
            string s = Regex.Replace(sql, @"\[([^\[\]]+)\]", "$1");
            // select … into #a → select … into temp tmp_a (dropped first, as a new session would have none)
            StringBuilder drops = new StringBuilder();
            foreach (Match m in Regex.Matches(s, @"\binto\s+#(\w+)", RegexOptions.IgnoreCase))
            {
                drops.Append("drop table if exists tmp_" + m.Groups[1].Value + ";\n");
            }
            s = Regex.Replace(s, @"\binto\s+#(\w+)", "into temp tmp_$1", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"#(\w+)", "tmp_$1");
            // statements of a batch that follow each other on new lines end with ;
            s = Regex.Replace(s, @"\)?\s*\n\s*\n(\s*select\b)", m => (m.Value.StartsWith(")") ? ")" : "") + ";\n" + m.Groups[1].Value, RegexOptions.IgnoreCase);
            return drops + Scope(s);
        }

        /// <summary>
        /// Rewrites one parenthesised scope (or the whole batch): top(n) becomes limit n at the end of
        /// its statement, and name=(expression) items of a select list become (expression) as name.
        /// </summary>
        private static string Scope(string s)
        {
            StringBuilder result = new StringBuilder();
            foreach (string statement in Split(s, ';'))
            {
                string st = Inner(statement);
                Match top = Regex.Match(st, @"^(\s*select\s+)top\s*\(?\s*(\d+)\s*\)?\s*", RegexOptions.IgnoreCase);
                if (top.Success)
                {
                    st = top.Groups[1].Value + st.Substring(top.Length) + " limit " + top.Groups[2].Value;
                }
                st = Aliases(st);
                if (result.Length > 0) result.Append(';');
                result.Append(st);
            }
            return result.ToString();
        }

        /// <summary>Rewrites the parenthesised parts of a statement.</summary>
        private static string Inner(string s)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == '\'')
                {
                    int end = s.IndexOf('\'', i + 1);
                    if (end < 0) end = s.Length - 1;
                    sb.Append(s, i, end - i + 1);
                    i = end + 1;
                }
                else if (s[i] == '(')
                {
                    int close = Close(s, i);
                    sb.Append('(').Append(Scope(s.Substring(i + 1, close - i - 1))).Append(')');
                    i = close + 1;
                }
                else
                {
                    sb.Append(s[i]);
                    i++;
                }
            }
            return sb.ToString();
        }

        /// <summary>select a=(…), b … → select (…) as a, b …, at this statement's own level.</summary>
        private static string Aliases(string st)
        {
            Match sel = Regex.Match(st, @"^\s*select\s+", RegexOptions.IgnoreCase);
            if (!sel.Success) return st;
            int from = Level0(st, sel.Length, @"\sfrom\s");
            if (from < 0) return st;
            List<string> items = Split(st.Substring(sel.Length, from - sel.Length), ',');
            for (int k = 0; k < items.Count; k++)
            {
                Match m = Regex.Match(items[k], @"^\s*([\w\u4e00-\u9fff]+)\s*=\s*(\(.*\))\s*$", RegexOptions.Singleline);
                if (m.Success) items[k] = m.Groups[2].Value + " as " + m.Groups[1].Value;
            }
            return st.Substring(0, sel.Length) + string.Join(",", items) + st.Substring(from);
        }

        private static int Close(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                if (s[i] == '\'') { i = s.IndexOf('\'', i + 1); if (i < 0) break; continue; }
                if (s[i] == '(') depth++;
                if (s[i] == ')' && --depth == 0) return i;
            }
            return s.Length - 1;
        }

        /// <summary>Splits at sep outside parentheses and quotes.</summary>
        private static List<string> Split(string s, char sep)
        {
            List<string> parts = new List<string>();
            int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') { int e = s.IndexOf('\'', i + 1); i = e < 0 ? s.Length - 1 : e; continue; }
                if (s[i] == '(') { i = Close(s, i); continue; }
                if (s[i] == sep) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        /// <summary>The first match of pattern outside parentheses and quotes, from start on.</summary>
        private static int Level0(string s, int start, string pattern)
        {
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '\'') { int e = s.IndexOf('\'', i + 1); i = e < 0 ? s.Length - 1 : e; continue; }
                if (s[i] == '(') { i = Close(s, i); continue; }
                Match m = Regex.Match(s.Substring(i), "^" + pattern, RegexOptions.IgnoreCase);
                if (m.Success) return i;
            }
            return -1;
        }
    }
}
