namespace RobotCommon
{
    /// <summary>
    /// 数据库类型：Access 与 MySQL 各一个值，两种叫法都可用
    /// </summary>
    public enum EnumDbType
    {
        AccessDatabase = 0,
        OleDb = AccessDatabase,
        MysqlDatabase = 1,
        Mysql = MysqlDatabase
    }
}
