/*
 * Keeps the current user's allowed collection and translation types in a lazily created shared
 * instance. It also exposes the configured database type and whether MySQL can be reached.
 */
using System;
using System.Configuration;

namespace RobotCommon
{
    /// <summary>
    /// 当前用户的授权项与数据库选择
    /// </summary>
    public class AppUtil
    {
        private static AppUtil _instance;
        private string _wishType = "";
        private string _translateType = "";

        public static AppUtil Instance
        {
            get { return _instance ?? (_instance = new AppUtil()); }
        }

        /// <summary>
        /// 可用的采集类型，逗号分隔，如 1,2,3
        /// </summary>
        public string WishType
        {
            get { return _wishType; }
            // Null is stored as an empty string, so readers can split the value without a null
            // check.
            set { _wishType = value ?? ""; }
        }

        /// <summary>
        /// 可用的翻译类型，逗号分隔，如 1,2
        /// </summary>
        public string TranslateType
        {
            get { return _translateType; }
            set { _translateType = value ?? ""; }
        }

        /// <summary>
        /// appSettings 的 DbType
        /// </summary>
        public EnumDbType SelectDbType
        {
            get
            {
                EnumDbType type;
                // An absent or unrecognised DbType leaves type at 0, which is AccessDatabase.
                // Matching ignores case, so "mysql" gives MysqlDatabase.
                Enum.TryParse(ConfigurationManager.AppSettings["DbType"], true, out type);
                return type;
            }
        }

        /// <summary>
        /// 存储服务器数据库能否连接
        /// </summary>
        public bool IsCheck
        {
            get { return MySQLHelper.IsConneted; }
        }
    }
}
