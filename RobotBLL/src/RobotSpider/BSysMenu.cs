/*
 * Loads the menus visible to a set of roles. A comma-separated role list becomes one numbered
 * parameter per role, and menus are joined to their sysmenuright rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    public class BSysMenu
    {
        private static BSysMenu _instance = null;

        public static BSysMenu Instance
        {
            get { return _instance ?? (_instance = new BSysMenu()); }
        }

        /// <summary>
        /// 角色（逗号分隔的 RoleId）可见的菜单
        /// </summary>
        public List<SysMenu> Query(string roleIds)
        {
            // Example: "1, 2" gives @r0="1" and @r1="2". The IN list is built from parameter names
            // only, so role values are bound rather than written into the SQL.
            var ps = (roleIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((r, i) => new MySqlParameter("@r" + i, r.Trim())).ToArray();
            // A null or empty role string returns an empty list without querying, because an empty
            // IN () list is not valid SQL.
            if (ps.Length == 0) return new List<SysMenu>();
            var sql = string.Format("SELECT DISTINCT m.* FROM sysmenu m JOIN sysmenuright r ON r.MenuGuid=m.GuidId WHERE r.RoleId IN ({0}) ORDER BY m.Sort,m.Id",
                string.Join(",", ps.Select(p => p.ParameterName)));
            return SysDb.ToList<SysMenu>(MySQLHelper.Query(sql, ps));
        }
    }
}
