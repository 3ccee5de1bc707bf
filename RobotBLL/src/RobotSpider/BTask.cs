/*
 * Maintains the usertask link table. Query returns the user names assigned to a task, and
 * EditUserTaskObject rewrites the task's whole assignment as one batched SQL command.
 */
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    public class BTask
    {
        private static BTask _instance = null;

        public static BTask Instance
        {
            get { return _instance ?? (_instance = new BTask()); }
        }

        /// <summary>
        /// 任务的用户名
        /// </summary>
        public List<string> Query(int taskId)
        {
            return SysDb.ToList<UserTask>(MySQLHelper.Query("SELECT * FROM usertask WHERE Taskid=@Taskid ORDER BY Id",
                new MySqlParameter("@Taskid", taskId))).Select(o => o.UserId).ToList();
        }

        /// <summary>
        /// 用 list 替换任务的全部用户
        /// </summary>
        public bool EditUserTaskObject(List<UserTask> list, int taskId)
        {
            var ps = list.Select((o, i) => new MySqlParameter("@u" + i, o.UserId)).ToList();
            // Example: two users give "DELETE ...;INSERT ... VALUES(@Taskid,@u0);INSERT ...
            // VALUES(@Taskid,@u1);", and all statements share one @Taskid parameter. An empty list
            // only deletes.
            var sql = "DELETE FROM usertask WHERE Taskid=@Taskid;" + string.Concat(ps.Select(p => "INSERT INTO usertask(Taskid,UserId) VALUES(@Taskid," + p.ParameterName + ");"));
            ps.Add(new MySqlParameter("@Taskid", taskId));
            // SysDb.Execute throws when the helper reports -1, so a failed write surfaces as an
            // exception rather than as false.
            return SysDb.Execute(sql, ps.ToArray()) != -1;
        }
    }
}
