using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using RobotBLL.Plugin.EF;
using RobotCommon;
using RobotSpider;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// The system data classes and the fare rule saves against the robot database; every row a test
    /// adds carries its own marker and is deleted afterwards.
    /// </summary>
    public class SysDataTests : IDisposable
    {
        private readonly string _mark = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly long _linkId = 900000000L + new Random().Next(1000000);

        private static int Count(string sql, params MySqlParameter[] ps)
        {
            return Convert.ToInt32(MySQLHelper.Query(sql, ps).Tables[0].Rows[0][0]);
        }

        private MySqlParameter Mark(string like = "{0}%")
        {
            return new MySqlParameter("@m", string.Format(like, _mark));
        }

        public void Dispose()
        {
            MySQLHelper.ExecuteSql("DELETE FROM sysuser WHERE UserName LIKE @m;DELETE FROM sysuserright WHERE UserId LIKE @m;" +
                "DELETE FROM usertask WHERE UserId LIKE @m;DELETE FROM checkbill WHERE UserId LIKE @m;DELETE FROM fbaccount WHERE Account LIKE @m;" +
                "DELETE FROM qunar WHERE LinkId=@l;", Mark(), new MySqlParameter("@l", _linkId));
        }

        [Fact]
        public void Login_AcceptsSeededUserAndRefusesWrongPasswordOrName()
        {
            var user = BSysUser.Instanse.Login("adminuser", "123456");
            Assert.NotNull(user);
            Assert.Equal("1,2,3", user.WishType);
            Assert.Equal("admin", BSysRight.Instance.QueryRoleIds("adminuser"));
            Assert.Null(BSysUser.Instanse.Login("adminuser", "1234567"));
            Assert.Null(BSysUser.Instanse.Login(_mark, "123456"));
        }

        [Fact]
        public void MenuQuery_ReturnsOnlyTheMenusOfTheRoles()
        {
            var admin = BSysMenu.Instance.Query("admin").Select(m => m.UiClass).Where(u => u != null).ToList();
            Assert.Contains("UserManageFrm", admin);
            Assert.Contains("RunManage", admin);
            var user = BSysMenu.Instance.Query("user").Select(m => m.UiClass).Where(u => u != null).ToList();
            Assert.Contains("TaskListFrm", user);
            Assert.DoesNotContain("UserManageFrm", user);
            Assert.Empty(BSysMenu.Instance.Query(""));
        }

        [Fact]
        public void UserEdit_InsertsUpdatesAndCheckRefusesATakenName()
        {
            var u = new SysUser { UserName = _mark + "a", Password = "p1", OrgGuid = "org-root", WishType = "1", MaxCount = 5 };
            Assert.True(BSysUser.Instanse.Check(u.UserName, 0));
            Assert.True(BSysUser.Instanse.Edit(u));
            var saved = BSysUser.Instanse.Query(true).Single(o => o.UserName == u.UserName);
            Assert.Equal(5, saved.MaxCount);
            Assert.False(BSysUser.Instanse.Check(u.UserName, 0));
            Assert.True(BSysUser.Instanse.Check(u.UserName, saved.Id));

            saved.Password = "p2";
            saved.Remark = "改过";
            Assert.True(BSysUser.Instanse.Edit(saved));
            Assert.NotNull(BSysUser.Instanse.Login(u.UserName, "p2"));
            Assert.Equal("改过", BSysUser.Instanse.Query(true).Single(o => o.Id == saved.Id).Remark);
        }

        [Fact]
        public void UserRight_EditAddsOnceAndDelRemoves()
        {
            var list = new List<SysUserRight> { new SysUserRight { RoleId = "user", UserId = _mark + "a" }, new SysUserRight { RoleId = "user", UserId = _mark + "b" } };
            BSysRight.Instance.EditUserRight(list);
            BSysRight.Instance.EditUserRight(list);
            Assert.Equal(2, BSysRight.Instance.QueryByRoleId("user").Count(o => o.UserId.StartsWith(_mark)));
            Assert.Equal("user", BSysRight.Instance.QueryRoleIds(_mark + "a"));

            BSysRight.Instance.DelUserRight(list.Take(1).ToList());
            Assert.Equal(new[] { _mark + "b" }, BSysRight.Instance.QueryByRoleId("user").Where(o => o.UserId.StartsWith(_mark)).Select(o => o.UserId));
        }

        [Fact]
        public void TaskUsers_EditReplacesTheWholeSet()
        {
            var taskId = 800000000 + new Random().Next(1000000);
            BTask.Instance.EditUserTaskObject(new[] { "a", "b" }.Select(n => new UserTask { Taskid = taskId, UserId = _mark + n }).ToList(), taskId);
            BTask.Instance.EditUserTaskObject(new[] { "b", "c" }.Select(n => new UserTask { Taskid = taskId, UserId = _mark + n }).ToList(), taskId);
            Assert.Equal(new[] { _mark + "b", _mark + "c" }, BTask.Instance.Query(taskId));
        }

        [Fact]
        public void CheckBill_EditObjectStoresTheBill()
        {
            BCheckBill.Instanse.EditObject(new CheckBill { UserId = _mark, Limittime = "2026.01.01-2027.01.01", VerType = "流量版", Memo = "m" });
            Assert.Equal(1, Count("SELECT COUNT(1) FROM checkbill WHERE UserId=@m AND VerType='流量版' AND Limittime='2026.01.01-2027.01.01'", Mark("{0}")));
        }

        [Fact]
        public void FbAccount_EditObjectSplitsOnSemicolonAndLineBreakOnce()
        {
            var text = string.Format("{0}1;{0}2\r\n{0}3;", _mark);
            BFbAccount.Instanse.EditObject(text);
            BFbAccount.Instanse.EditObject(text);
            Assert.Equal(3, Count("SELECT COUNT(1) FROM fbaccount WHERE Account LIKE @m", Mark()));
        }

        [Fact]
        public void Qunar_SingleSaveInsertsThenUpdatesThroughEf()
        {
            var q = BQunar.Instance.EditObject(new qunar { LinkId = _linkId, AirType = "亚洲航空", Notes = "it's", Rebate = "1" });
            Assert.True(q.id > 0);
            q.Rebate = "2";
            BQunar.Instance.EditObject(q);
            var back = BQunar.Instance.Find((int)_linkId, "亚洲航空");
            Assert.Equal(q.id, back.id);
            Assert.Equal("2", back.Rebate);
            Assert.Equal("it's", back.Notes);
            using (var db = new AirEntities())
                Assert.Equal(1, db.qunar.Count(o => o.LinkId == _linkId));
        }

        [Fact]
        public void Qunar_BatchSaveInsertsAndUpdatesKeepingApostrophes()
        {
            BQunar.Instance.EditObject(new[] { 0, 1 }.Select(i => new qunar { LinkId = _linkId + i, AirType = "釜山航空", Notes = "it's \\ ok", Rebate = "3" }).ToList());
            var rows = BQunar.Instance.Query().Where(o => o.LinkId == _linkId || o.LinkId == _linkId + 1).ToList();
            try
            {
                Assert.Equal(2, rows.Count);
                Assert.All(rows, o => Assert.Equal("it's \\ ok", o.Notes));

                BQunar.Instance.EditObject(rows.Select(o => new qunar { id = o.id, LinkId = o.LinkId, AirType = o.AirType, Notes = "O'Neil", Rebate = "4" }).ToList());
                rows = BQunar.Instance.Query().Where(o => o.LinkId == _linkId || o.LinkId == _linkId + 1).ToList();
                Assert.All(rows, o => { Assert.Equal("O'Neil", o.Notes); Assert.Equal("4", o.Rebate); });
            }
            finally
            {
                MySQLHelper.ExecuteSql("DELETE FROM qunar WHERE LinkId=@l", new MySqlParameter("@l", _linkId + 1));
            }
        }
    }
}
