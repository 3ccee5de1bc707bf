/*
 * Each access reads the configuration again, and a missing key gives null rather than an error.
 */
using System.Configuration;

namespace RobotCommon
{
    public static class Commutil
    {
        /// <summary>
        /// MySQL连接串，取自 appSettings 的 MysqlConnection
        /// </summary>
        public static string MysqlConnection
        {
            get { return ConfigurationManager.AppSettings["MysqlConnection"]; }
        }
    }
}
