using System;
using System.Data;
using Frame.Database;
using Npgsql;

namespace Frame.Base
{
    public static class DBCommonObject
    {
        /// <summary>
        /// The databases of the server conMsg names, one row each in column name; null when the
        /// server can't be read.
        /// </summary>
        public static DataSet SQLDatabaseList(ConnectMsg conMsg)
        {
            try
            {
                DataSet ds = new DataSet();
                using (NpgsqlConnection con = new NpgsqlConnection(conMsg.ConnectionString))
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("select datname as name from pg_database where not datistemplate and datallowconn order by datname", con))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
