/*
 * Builds PostgreSQL connection strings from the global settings and runs every statement through
 * one shared connection. Each Execute method goes through Command, which opens the connection on
 * first use and enlists the command in the open transaction. BeginTransaction, Commit and RollBack
 * set and clear that shared transaction, so calls made between them run inside it. Positional
 * values become parameters p0, p1 and so on, with null sent as database null.
 */
using System;
using System.Data;
using Npgsql;

namespace Frame.Database
{
    /// <summary>
    /// Where to connect: the server and login of the local settings and the database to open.
    /// </summary>
    public class ConnectMsg
    {
        /// <summary>
        /// Each field takes the global_Set value current when the ConnectMsg is constructed; later
        /// changes to global_Set reach only instances created afterwards.
        /// </summary>
        public string sIniServer = global_Set.sIniServer;
        public string sIniPort = global_Set.sIniPort;
        public string sIniDataBase = global_Set.sIniDataBase;
        public string sIniUser = global_Set.sIniUser;
        public string sIniPassword = global_Set.sIniPassword;

        public string ConnectionString
        {
            get
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
                b.Host = sIniServer;
                // int.Parse throws when the port text is not a number, so reading ConnectionString
                // fails rather than falling back to a default port.
                b.Port = int.Parse(sIniPort);
                // SQL Server's system database master is PostgreSQL's maintenance database postgres.
                b.Database = sIniDataBase == "master" ? "postgres" : sIniDataBase;
                b.Username = sIniUser;
                b.Password = sIniPassword;
                return b.ConnectionString;
            }
        }
    }

    /// <summary>
    /// The one database helper: every statement of the program runs here, inside the open
    /// transaction when there is one. Values of new SQL are passed as parameters @p0, @p1…
    /// </summary>
    public class DBConnect
    {
        public NpgsqlConnection DbConnect1 = new NpgsqlConnection();
        private NpgsqlTransaction _transaction;

        /// <summary>
        /// Closes the current connection and replaces it with one built from msg; any failure, from
        /// an unparsable port to a refused login, gives false instead of an exception.
        /// </summary>
        public bool IniConnect(ConnectMsg msg)
        {
            try
            {
                DbConnect1.Close();
                DbConnect1 = new NpgsqlConnection(msg.ConnectionString);
                DbConnect1.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private NpgsqlCommand Command(string sql, object[] values)
        {
            if (DbConnect1.State != ConnectionState.Open)
            {
                // A connection that was never given a string, as the field starts out, gets one
                // from the current global settings, so SQL can run without a prior IniConnect.
                if (string.IsNullOrEmpty(DbConnect1.ConnectionString))
                {
                    DbConnect1.ConnectionString = new ConnectMsg().ConnectionString;
                }
                DbConnect1.Open();
            }
            // _transaction is null outside a transaction; when one is open, passing it makes the
            // command part of it.
            NpgsqlCommand cmd = new NpgsqlCommand(sql, DbConnect1, _transaction);
            for (int i = 0; i < values.Length; i++)
            {
                // Names p0, p1… match @p0, @p1 in the SQL by position: for ("… where a = @p0", 5)
                // the value 5 binds to p0. A null value is sent as DBNull.Value, that is SQL NULL.
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        public DataSet ExecuteDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (NpgsqlCommand cmd = Command(sql, values))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
            {
                da.Fill(ds);
            }
            return ds;
        }

        public int ExecuteSQL(string sql, params object[] values)
        {
            using (NpgsqlCommand cmd = Command(sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql, params object[] values)
        {
            using (NpgsqlCommand cmd = Command(sql, values))
            {
                return cmd.ExecuteScalar();
            }
        }

        public void BeginTransaction()
        {
            // Runs Command only for its side effect of opening the connection and filling in its
            // string, because BeginTransaction needs an open connection; the command is never
            // executed.
            Command("select 1", new object[0]).Dispose();
            _transaction = DbConnect1.BeginTransaction();
        }

        public void Commit()
        {
            // Expects BeginTransaction to have run; clearing the field afterwards sends later
            // commands back to autocommit.
            _transaction.Commit();
            _transaction = null;
        }

        /// <summary>Rolls back the open transaction; the caller reports the exception.</summary>
        public void RollBack(Exception ex)
        {
            // Does nothing when no transaction is open, so it can be called from a catch block
            // reached before BeginTransaction succeeded.
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction = null;
            }
        }

        public void BeginTrans() { BeginTransaction(); }
        public void CommitTrans() { Commit(); }
        public void RollbackTrans(Exception ex) { RollBack(ex); }
    }

    public static class base_db
    {
        /// <summary>
        /// The single helper instance that global_Set and DbHelper.Current both use.
        /// </summary>
        public static DBConnect dbFunction = new DBConnect();
    }
}
