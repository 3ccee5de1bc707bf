/*
 * Runs SQLite statements against the connection string given to the constructor, opening a new
 * connection for each call. Query fills a DataSet through an adapter that opens the connection
 * itself. ExecuteSql opens it first and uses no transaction, so statements that ran before a
 * failure stay applied. Failures are logged and become null or -1.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace RobotCommon
{
    /// <summary>
    /// SQLite访问：Query 失败得 null，ExecuteSql 失败得 -1
    /// </summary>
    public class SqliteHeper
    {
        private readonly string _connString;

        public SqliteHeper(string connectionString)
        {
            _connString = connectionString;
        }

        public DataSet Query(string sql)
        {
            // An empty array makes AddRange add nothing.
            return Query(sql, new SQLiteParameter[0]);
        }

        public DataSet Query(string sql, SQLiteParameter[] ps)
        {
            try
            {
                using (var conn = new SQLiteConnection(_connString))
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(ps);
                    var ds = new DataSet();
                    new SQLiteDataAdapter(cmd).Fill(ds);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "SqliteHeper.Query");
                return null;
            }
        }

        public int ExecuteSql(string sql, SQLiteParameter[] ps)
        {
            try
            {
                using (var conn = new SQLiteConnection(_connString))
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(ps);
                    conn.Open();
                    // Returns the count of changed rows from ExecuteNonQuery; -1 below marks
                    // failure.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "SqliteHeper.ExecuteSql");
                return -1;
            }
        }
    }
}
