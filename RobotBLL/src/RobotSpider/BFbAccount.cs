/*
 * Saves browsing accounts in bulk. Each account in the input becomes its own INSERT IGNORE
 * statement, so a null or blank input writes nothing.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    /// <summary>
    /// 浏览账号（买家账号）
    /// </summary>
    public class BFbAccount
    {
        private static BFbAccount _instance = null;

        public static BFbAccount Instanse
        {
            get { return _instance ?? (_instance = new BFbAccount()); }
        }

        /// <summary>
        /// 账号以 ";" 或换行分隔，已有的不重复保存
        /// </summary>
        public void EditObject(string accounts)
        {
            // Example: "a; b\r\n\r\nc" gives a, b and c. The pieces are trimmed, and empty pieces
            // between CR and LF are dropped by RemoveEmptyEntries.
            foreach (var a in (accounts ?? "").Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0))
                MySQLHelper.ExecuteSql("INSERT IGNORE INTO fbaccount(Account) VALUES(@Account)", new MySqlParameter("@Account", a));
        }
    }
}
