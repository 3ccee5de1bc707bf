/*
 * Runs SQL text on an OleDb connection string passed in with each call. Every call opens a fresh
 * connection and disposes it, and any exception becomes a log entry plus a sentinel result.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace RobotCommon
{
    /// <summary>
    /// Access(OleDb)访问：Query 失败得 null，ExecuteSql 失败得 -1
    /// </summary>
    public static class DbHelperOleDb
    {
        public static DataSet Query(string sql, string conn)
        {
            try
            {
                using (var connection = new OleDbConnection(conn))
                {
                    var ds = new DataSet();
                    // Fill opens and closes the connection itself, which is why only ExecuteSql
                    // calls Open.
                    new OleDbDataAdapter(sql, connection).Fill(ds);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "DbHelperOleDb.Query");
                return null;
            }
        }

        public static int ExecuteSql(string sql, string conn)
        {
            try
            {
                using (var connection = new OleDbConnection(conn))
                using (var cmd = new OleDbCommand(sql, connection))
                {
                    connection.Open();
                    // Returns the affected-row count; both using blocks dispose the command and
                    // close the connection.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "DbHelperOleDb.ExecuteSql");
                return -1;
            }
        }
    }
}
