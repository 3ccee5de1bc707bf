/*
 * Returns an organisation and all of its descendants. A MySQL recursive CTE starts at the matching
 * GuidId and repeatedly joins children on ParentGuid. An unknown guid gives an empty list.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    public class BSysOrg
    {
        private static BSysOrg _instance = null;

        public static BSysOrg Instance
        {
            get { return _instance ?? (_instance = new BSysOrg()); }
        }

        /// <summary>
        /// 该组织及其下级组织
        /// </summary>
        public List<SysOrg> Query(string orgGuid)
        {
            return SysDb.ToList<SysOrg>(MySQLHelper.Query(
                "WITH RECURSIVE t AS (SELECT * FROM sysorg WHERE GuidId=@GuidId UNION ALL SELECT o.* FROM sysorg o JOIN t ON o.ParentGuid=t.GuidId) SELECT * FROM t ORDER BY Id",
                new MySqlParameter("@GuidId", orgGuid)));
        }
    }
}
