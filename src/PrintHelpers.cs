// The helpers of the sales-list print (ToPrint.Lists.cs): its SQL, connection, numbers and column names.
using System;
using System.Data;
using Frame.Database;
using SqlServerStandIn;

namespace Common
{
    /// <summary>Runs a print's SQL Server statements.</summary>
    public static class base_Hz
    {
        /// <summary>
        /// The rows of the batch, or null when it fails. The connection string names the database of
        /// the settings, which the one helper holds open, so the temp tables (#a…) that one batch
        /// makes are there for the next. The SQL Server text goes through the SQL Server stand-in.
        /// </summary>
        public static DataSet getDs(string connString, string sql)
        {
            try
            {
                return base_db.dbFunction.ExecuteDataSet(TSql.ToPostgreSql(sql));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public static class Function_Print
    {
        /// <summary>The connection string of the database the settings (Setting.ini) name.</summary>
        public static string appsetting_GetConnString()
        {
            return new ConnectMsg().ConnectionString;
        }
    }

    public static class base_Str
    {
        /// <summary>The number the text holds, else 0.</summary>
        public static decimal G_decimal(string value)
        {
            decimal d;
            return decimal.TryParse(value, out d) ? d : 0;
        }
    }

    /// <summary>The column names of the sales-list print (ship tables, info_ShipBill).</summary>
    public static class ParameterKey
    {
        public const string 商品数量 = "sd_数量";
        public const string 单据编号 = "ship_编码";
        public const string 出货总计 = "出货总计";
    }

    public static class ucDataToPrint
    {
        /// <summary>The names of the table's columns called name (or, with isPrefix, starting with it), comma-separated.</summary>
        public static string getTableColumnsToStr(DataTable dt, string name, bool isPrefix)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (DataColumn c in dt.Columns)
            {
                if (isPrefix ? c.ColumnName.StartsWith(name, StringComparison.OrdinalIgnoreCase) : string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(c.ColumnName);
                }
            }
            return string.Join(",", names);
        }
    }
}
