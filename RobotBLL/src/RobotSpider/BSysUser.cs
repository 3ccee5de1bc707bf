/*
 * Reads, checks, saves and authenticates sysuser rows. Edit builds its column, SET and VALUES
 * lists from the single Cols constant, so insert and update always cover the same twenty columns.
 * SysDb.Params binds each column from the SysUser property of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotCommon;

namespace RobotSpider
{
    public class BSysUser
    {
        /// <summary>
        /// Every name here must be both a SysUser property and a sysuser column, because
        /// SysDb.Params looks each name up by reflection.
        /// </summary>
        private const string Cols = "UserName,Password,IpAddress,UserId,UserState,Creator,CreateTime,BeginTime,LimitTime,Remark,OrgGuid,MaxCount,TagCount,MkMax,WishType,TranslateType,IsDownImg,IsSplitTag,IsTranslate,IsRegister";
        private static BSysUser _instance = null;

        public static BSysUser Instanse
        {
            get { return _instance ?? (_instance = new BSysUser()); }
        }

        /// <summary>
        /// isAll 为 true 取全部用户，否则只取当前用户所在组织的
        /// </summary>
        public List<SysUser> Query(bool isAll)
        {
            // UserInfo.OrgGuid is read on each call, so the filtered list follows whoever is
            // logged in at that moment.
            return SysDb.ToList<SysUser>(isAll
                ? MySQLHelper.Query("SELECT * FROM sysuser ORDER BY Id")
                : MySQLHelper.Query("SELECT * FROM sysuser WHERE OrgGuid=@OrgGuid ORDER BY Id", new MySqlParameter("@OrgGuid", UserInfo.OrgGuid)));
        }

        /// <summary>
        /// 用户名没有被其他用户（Id 不同）占用时为 true
        /// </summary>
        public bool Check(string userName, int id)
        {
            return !MySQLHelper.Exists("SELECT COUNT(1) FROM sysuser WHERE UserName=@UserName AND Id<>@Id",
                new MySqlParameter("@UserName", userName), new MySqlParameter("@Id", id));
        }

        /// <summary>
        /// Id 大于 0 更新，否则新增
        /// </summary>
        public bool Edit(SysUser o)
        {
            // Update example: "SET UserName=@UserName,Password=@Password,..." plus "WHERE Id=@Id",
            // with Id added to the parameters. Creator and CreateTime are written back with
            // whatever values the object holds.
            if (o.Id > 0)
                return MySQLHelper.ExecuteSql("UPDATE sysuser SET " + string.Join(",", Cols.Split(',').Select(c => c + "=@" + c)) + " WHERE Id=@Id",
                    SysDb.Params(o, Cols + ",Id")) > 0;
            // Only on insert: a blank Creator defaults to the logged-in user name, and CreateTime
            // is reset to now, replacing the value set at construction.
            if (string.IsNullOrEmpty(o.Creator)) o.Creator = UserInfo.UserName;
            o.CreateTime = DateTime.Now;
            // Cols.Replace turns "UserName,Password,..." into "@UserName,@Password,..." for the
            // VALUES list.
            return MySQLHelper.ExecuteSql("INSERT INTO sysuser(" + Cols + ") VALUES(@" + Cols.Replace(",", ",@") + ")", SysDb.Params(o, Cols)) > 0;
        }

        /// <summary>
        /// 登录：用户名不存在或密码不对时为 null
        /// </summary>
        public SysUser Login(string userName, string password)
        {
            // Only the first row with the name is used. The password check is an exact,
            // case-sensitive string comparison done in memory.
            var user = SysDb.ToList<SysUser>(MySQLHelper.Query("SELECT * FROM sysuser WHERE UserName=@UserName",
                new MySqlParameter("@UserName", userName))).FirstOrDefault();
            return user != null && user.Password == password ? user : null;
        }
    }
}
