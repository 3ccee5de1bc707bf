using System.Data;
using MySql.Data.MySqlClient;

namespace RobotCommon
{
    /// <summary>
    /// MariaDB 10.10 起 SHOW COLLATION 列出没有 Id 的排序规则，并把 utf8 叫作 utf8mb3，
    /// MySql.Data 6.9.5 打开连接时读不了这两样。连接串加上
    /// commandinterceptors=RobotCommon.MySqlCollationInterceptor,RobotCommon; 后由这里换成只有 Id 的列表
    /// </summary>
    public class MySqlCollationInterceptor : BaseCommandInterceptor
    {
        public override bool ExecuteReader(string sql, CommandBehavior behavior, ref MySqlDataReader returnValue)
        {
            if (sql != "SHOW COLLATION") return false;
            returnValue = new MySqlCommand("SELECT COLLATION_NAME AS Collation, REPLACE(CHARACTER_SET_NAME,'utf8mb3','utf8') AS Charset, ID AS Id " +
                "FROM information_schema.COLLATIONS WHERE ID IS NOT NULL", ActiveConnection).ExecuteReader(behavior);
            return true;
        }
    }
}
