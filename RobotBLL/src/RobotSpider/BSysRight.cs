/*
 * Manages role membership in sysuserright. It queries members by role, adds or removes (RoleId,
 * UserId) pairs one statement at a time, lists all roles, and joins a user's roles into one
 * comma-separated string.
 */
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    public class BSysRight
    {
        private static BSysRight _instance = null;

        public static BSysRight Instance
        {
            get { return _instance ?? (_instance = new BSysRight()); }
        }

        public List<SysUserRight> QueryByRoleId(string roleId)
        {
            return SysDb.ToList<SysUserRight>(MySQLHelper.Query("SELECT * FROM sysuserright WHERE RoleId=@RoleId ORDER BY Id",
                new MySqlParameter("@RoleId", roleId)));
        }

        /// <summary>
        /// 已有的 (RoleId,UserId) 不重复添加
        /// </summary>
        public void EditUserRight(List<SysUserRight> list)
        {
            // Each pair is its own SysDb.Execute call, so a failed write throws and the remaining
            // pairs in the list are not attempted.
            list.ForEach(o => SysDb.Execute("INSERT IGNORE INTO sysuserright(RoleId,UserId) VALUES(@RoleId,@UserId)", SysDb.Params(o, "RoleId,UserId")));
        }

        public void DelUserRight(List<SysUserRight> list)
        {
            // Both RoleId and UserId must match, so removing a pair leaves the user's other roles
            // untouched.
            list.ForEach(o => SysDb.Execute("DELETE FROM sysuserright WHERE RoleId=@RoleId AND UserId=@UserId", SysDb.Params(o, "RoleId,UserId")));
        }

        public List<SysRole> QueryRole()
        {
            return SysDb.ToList<SysRole>(MySQLHelper.Query("SELECT * FROM sysrole ORDER BY Id"));
        }

        /// <summary>
        /// 用户的角色，逗号分隔（登录后放入 UserInfo.MenuList）
        /// </summary>
        public string QueryRoleIds(string userName)
        {
            // The result is the roleIds argument BSysMenu.Query expects. A user with no roles
            // gives an empty string, which that method turns into an empty menu list.
            return string.Join(",", SysDb.ToList<SysUserRight>(MySQLHelper.Query("SELECT * FROM sysuserright WHERE UserId=@UserId ORDER BY Id",
                new MySqlParameter("@UserId", userName))).Select(o => o.RoleId));
        }
    }
}
