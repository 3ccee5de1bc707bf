/*
 * Maps DataSet rows to objects and objects to MySqlParameters by matching column names to property
 * names. The B* classes use ToList for reads, Params for inserts and updates, and Execute where a
 * failed write must throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using MySql.Data.MySqlClient;

namespace RobotSpider
{
    /// <summary>
    /// 系统表的读写辅助：查询结果按列名填入对象，参数按属性名取值
    /// </summary>
    internal static class SysDb
    {
        public static List<T> ToList<T>(DataSet ds) where T : new()
        {
            var list = new List<T>();
            if (ds == null || ds.Tables.Count == 0) return list;
            // Only the first table is read. Columns without a matching property and DBNull values
            // are skipped, so those properties keep their constructor defaults.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var o = new T();
                foreach (DataColumn c in dr.Table.Columns)
                {
                    var p = typeof(T).GetProperty(c.ColumnName);
                    if (p != null && dr[c] != DBNull.Value)
                        p.SetValue(o, Convert.ChangeType(dr[c], p.PropertyType, CultureInfo.InvariantCulture), null);
                }
                list.Add(o);
            }
            return list;
        }

        /// <summary>
        /// 执行失败（MySQLHelper 得 -1）时抛出，由调用窗口显示错误
        /// </summary>
        public static int Execute(string sql, params MySqlParameter[] ps)
        {
            var count = RobotCommon.MySQLHelper.ExecuteSql(sql, ps);
            if (count == -1) throw new Exception("数据库保存失败，详见日志");
            return count;
        }

        /// <summary>
        /// cols 为逗号分隔的属性名，得到同名的 @参数
        /// </summary>
        public static MySqlParameter[] Params(object o, string cols)
        {
            // Example: "UserId,Memo" gives @UserId and @Memo, and null property values are sent as
            // DBNull.Value. Each name must be a property of the object, because GetProperty is
            // used without a null check.
            return cols.Split(',').Select(c => new MySqlParameter("@" + c, o.GetType().GetProperty(c).GetValue(o, null) ?? DBNull.Value)).ToArray();
        }
    }
}
