/*
 * Runs MySQL statements on a new connection for each call and reports failure through return
 * values instead of exceptions. The connection string is read from Commutil.MysqlConnection. Each
 * public Query and ExecuteSql overload feeds one private method that takes the SQL, a connection
 * string and parameters, filling in the default connection or an empty parameter array. Errors are
 * written with LogUtil.Write and become null, -1 or false, so callers check results instead of
 * catching.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace RobotCommon
{
    /// <summary>
    /// MySQL访问：Query 失败得 null，ExecuteSql 失败得 -1
    /// </summary>
    public static class MySQLHelper
    {
        public static string ConnectionString
        {
            get { return Commutil.MysqlConnection; }
        }

        /// <summary>
        /// 能否连接数据库
        /// </summary>
        public static bool IsConneted
        {
            // Opens and disposes a new connection on every read, so each check costs a full
            // connect.
            get
            {
                try
                {
                    using (var conn = new MySqlConnection(ConnectionString))
                    {
                        conn.Open();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogUtil.Write(ex.Message, "MySQLHelper.IsConneted");
                    return false;
                }
            }
        }

        public static DataSet Query(string sql)
        {
            return Query(sql, ConnectionString);
        }

        public static DataSet Query(string sql, string conn)
        {
            return Query(sql, conn, new MySqlParameter[0]);
        }

        public static DataSet Query(string sql, params MySqlParameter[] ps)
        {
            return Query(sql, ConnectionString, ps);
        }

        private static DataSet Query(string sql, string conn, MySqlParameter[] ps)
        {
            try
            {
                // Fill opens and closes the connection itself, and each result set of a
                // multi-statement query becomes one table of the DataSet.
                using (var connection = new MySqlConnection(conn))
                using (var cmd = new MySqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ps);
                    var ds = new DataSet();
                    new MySqlDataAdapter(cmd).Fill(ds);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "MySQLHelper.Query");
                // Null means failure, while a query with no rows gives a DataSet with an empty
                // table.
                return null;
            }
        }

        public static int ExecuteSql(string sql, string conn)
        {
            return ExecuteSql(sql, conn, new MySqlParameter[0]);
        }

        public static int ExecuteSql(string sql, params MySqlParameter[] ps)
        {
            return ExecuteSql(sql, ConnectionString, ps);
        }

        /// <summary>
        /// 多条语句在一个事务里执行，任一条失败则全部回滚并返回 -1
        /// </summary>
        private static int ExecuteSql(string sql, string conn, MySqlParameter[] ps)
        {
            try
            {
                using (var connection = new MySqlConnection(conn))
                {
                    // The connection must be open before BeginTransaction.
                    connection.Open();
                    using (var tran = connection.BeginTransaction())
                    using (var cmd = new MySqlCommand(sql, connection, tran))
                    {
                        cmd.Parameters.AddRange(ps);
                        // All statements in sql run inside the one transaction and share its
                        // commit.
                        var count = cmd.ExecuteNonQuery();
                        tran.Commit();
                        return count;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "MySQLHelper.ExecuteSql");
                // -1 marks failure, separate from 0 rows affected.
                return -1;
            }
        }

        public static bool Exists(string sql)
        {
            return Exists(sql, new MySqlParameter[0]);
        }

        /// <summary>
        /// 结果非空且不为 0 时为 true
        /// </summary>
        public static bool Exists(string sql, params MySqlParameter[] ps)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionString))
                using (var cmd = new MySqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ps);
                    connection.Open();
                    var obj = cmd.ExecuteScalar();
                    // For SELECT COUNT(*) a result of 0 reads as "0" and gives false, and 3 gives
                    // true; no row or NULL also gives false.
                    return obj != null && !(obj is DBNull) && obj.ParseString() != "0";
                }
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "MySQLHelper.Exists");
                return false;
            }
        }
    }
}
