using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// The shared mapper of the data classes. An o_X record maps to table X (or the name of its
    /// [Table] attribute); its public fields and properties map to the table's columns of the same
    /// name, ignoring case, and the one marked [Key] is the generated key. A NULL column leaves the
    /// field's initial value; DateTime.MinValue is written as NULL. All SQL runs through
    /// base_db.dbFunction, so it joins the open transaction.
    /// </summary>
    public static class Mapper
    {
        private static readonly Dictionary<Type, Dictionary<string, MemberInfo>> _members = new Dictionary<Type, Dictionary<string, MemberInfo>>();

        public static string Table(Type type)
        {
            TableAttribute t = type.GetCustomAttribute<TableAttribute>();
            if (t != null) return t.Schema == null ? t.Name : t.Schema + "." + t.Name;
            return type.Name.StartsWith("o_") ? type.Name.Substring(2) : type.Name;
        }

        /// <summary>
        /// Turns the condition forms callers pass into a WHERE clause: "where …", a bare predicate
        /// (which may end in order by), an " and …" fragment, or nothing.
        /// </summary>
        public static string Where(string condition)
        {
            string c = (condition ?? "").Trim();
            string lower = c.ToLowerInvariant();
            if (c == "") return "";
            if (lower.StartsWith("where ") || lower.StartsWith("order by")) return " " + c;
            if (lower.StartsWith("and ")) return " where 1=1 " + c;
            return " where " + c;
        }

        /// <summary>The rows that match; values are the condition's parameters @p0, @p1…</summary>
        public static DataTable Rows(Type type, string condition, params object[] values)
        {
            return base_db.dbFunction.ExecuteDataSet("select * from " + Table(type) + Where(condition), values).Tables[0];
        }

        /// <summary>The records that match, or an empty array.</summary>
        public static T[] Select<T>(string condition, params object[] values) where T : new()
        {
            return Rows(typeof(T), condition, values).Rows.Cast<DataRow>().Select(r => Fill(new T(), r)).ToArray();
        }

        /// <summary>The first record that matches, or null.</summary>
        public static T First<T>(string condition, params object[] values) where T : class, new()
        {
            return Select<T>(condition, values).FirstOrDefault();
        }

        /// <summary>
        /// The code of a new child in a category tree (上级ID, 分类编号): the parent's code and the
        /// next two digits after its children's.
        /// </summary>
        public static string NextChildCode(Type type, string parentCode, int parentId)
        {
            int last = 0;
            foreach (DataRow r in Rows(type, "上级ID = @p0", parentId).Rows)
            {
                string code = r["分类编号"].ToString();
                int n;
                if (code.Length >= parentCode.Length + 2 && int.TryParse(code.Substring(parentCode.Length, 2), out n)) last = Math.Max(last, n);
            }
            return parentCode + (last + 1).ToString("00");
        }

        /// <summary>Loads the record whose key is id into target; false when there is none.</summary>
        public static bool Load(object target, string id)
        {
            MemberInfo key = Key(target.GetType());
            DataTable dt = base_db.dbFunction.ExecuteDataSet("select * from " + Table(target.GetType())
                + " where " + key.Name + " = @p0", Convert.ChangeType(id, TypeOf(key))).Tables[0];
            if (dt.Rows.Count == 0) return false;
            Fill(target, dt.Rows[0]);
            return true;
        }

        public static T Fill<T>(T target, DataRow row)
        {
            Dictionary<string, MemberInfo> members = Members(target.GetType());
            foreach (DataColumn col in row.Table.Columns)
            {
                MemberInfo m;
                if (row.IsNull(col) || !members.TryGetValue(col.ColumnName, out m)) continue;
                Type t = Nullable.GetUnderlyingType(TypeOf(m)) ?? TypeOf(m);
                object v = row[col];
                if (t == typeof(bool) && !(v is bool)) v = Convert.ToInt32(v) != 0;
                else if (t != typeof(object)) v = Convert.ChangeType(v, t);
                SetValue(m, target, v);
            }
            return target;
        }

        /// <summary>Inserts the record, writes the generated key back into it and returns it.</summary>
        public static int Insert(object o)
        {
            MemberInfo key = Key(o.GetType());
            List<string> cols = new List<string>();
            List<object> values = new List<object>();
            foreach (MemberInfo m in Columns(o.GetType()))
            {
                if (m == key) continue;
                cols.Add(m.Name);
                values.Add(DbValue(GetValue(m, o)));
            }
            string sql = "insert into " + Table(o.GetType()) + " (" + string.Join(", ", cols) + ") values ("
                + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ") returning " + key.Name;
            int id = Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql, values.ToArray()));
            SetValue(key, o, Convert.ChangeType(id, TypeOf(key)));
            return id;
        }

        /// <summary>Updates the record found by its key, or by the column keyColumn; true when one row changed.</summary>
        public static bool Update(object o, string keyColumn = null)
        {
            MemberInfo key = keyColumn == null ? Key(o.GetType()) : Members(o.GetType())[keyColumn];
            List<string> sets = new List<string>();
            List<object> values = new List<object>();
            foreach (MemberInfo m in Columns(o.GetType()))
            {
                if (m == key) continue;
                values.Add(DbValue(GetValue(m, o)));
                sets.Add(m.Name + " = @p" + (values.Count - 1));
            }
            values.Add(GetValue(key, o));
            string sql = "update " + Table(o.GetType()) + " set " + string.Join(", ", sets) + " where " + key.Name + " = @p" + (values.Count - 1);
            return base_db.dbFunction.ExecuteSQL(sql, values.ToArray()) == 1;
        }

        public static bool Delete(Type type, object id)
        {
            return base_db.dbFunction.ExecuteSQL("delete from " + Table(type) + " where " + Key(type).Name + " = @p0", id) > 0;
        }

        private static object DbValue(object v)
        {
            if (v is DateTime && (DateTime)v == DateTime.MinValue) return null;
            return v;
        }

        private static MemberInfo Key(Type type)
        {
            return Columns(type).First(m => m.GetCustomAttribute<KeyAttribute>() != null);
        }

        /// <summary>The members that have a column in the table (not a generated one): one per column, fields first.</summary>
        private static IEnumerable<MemberInfo> Columns(Type type)
        {
            return Members(type).Values.Distinct();
        }

        private static Dictionary<string, MemberInfo> Members(Type type)
        {
            lock (_members)
            {
                Dictionary<string, MemberInfo> found;
                if (_members.TryGetValue(type, out found)) return found;
                string table = Table(type);
                string schema = table.Contains(".") ? table.Split('.')[0] : "public";
                string name = table.Contains(".") ? table.Split('.')[1] : table;
                HashSet<string> columns = new HashSet<string>(base_db.dbFunction.ExecuteDataSet(
                    "select column_name from information_schema.columns where table_schema = @p0 and table_name = lower(@p1) and is_generated = 'NEVER'",
                    schema.ToLowerInvariant(), name).Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()), StringComparer.OrdinalIgnoreCase);
                found = new Dictionary<string, MemberInfo>(StringComparer.OrdinalIgnoreCase);
                IEnumerable<MemberInfo> members = type.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
                    .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0));
                foreach (MemberInfo m in members)
                {
                    if (columns.Contains(m.Name) && !found.ContainsKey(m.Name)) found[m.Name] = m;
                }
                _members[type] = found;
                return found;
            }
        }

        private static Type TypeOf(MemberInfo m)
        {
            return m is FieldInfo ? ((FieldInfo)m).FieldType : ((PropertyInfo)m).PropertyType;
        }

        private static object GetValue(MemberInfo m, object o)
        {
            return m is FieldInfo ? ((FieldInfo)m).GetValue(o) : ((PropertyInfo)m).GetValue(o);
        }

        private static void SetValue(MemberInfo m, object o, object v)
        {
            if (m is FieldInfo) ((FieldInfo)m).SetValue(o, v);
            else ((PropertyInfo)m).SetValue(o, v);
        }
    }
}
