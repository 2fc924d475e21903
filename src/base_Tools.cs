using System.Data;

namespace Common
{
    public static class base_Tools
    {
        /// <summary>Adds a column of that name, captioned with it, unless the table has one.</summary>
        public static void Add_DataColumnCaptionIndex(DataTable dt, string name)
        {
            if (dt.Columns.Contains(name)) return;
            dt.Columns.Add(new DataColumn(name) { Caption = name });
        }
    }
}
