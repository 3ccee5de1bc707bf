/*
 * Calls the data classes directly against the MySQL robot database through MySQLHelper. Each
 * instance, and xUnit makes a new one per test, draws a random marker and a random LinkId. Rows
 * are created under these values, and after every test Dispose deletes rows whose key starts with
 * the marker or whose LinkId equals the base id. Count reads one scalar from a query for the
 * assertions.
 */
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
        /// <summary>
        /// "t" plus the first 12 hex digits of a new Guid, 13 characters in all. Dispose's LIKE
        /// pattern matches any value that starts with it.
        /// </summary>
        private readonly string _mark = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// A random base between 900000000 and 900999999. One test also writes _linkId + 1.
        /// </summary>
        private readonly long _linkId = 900000000L + new Random().Next(1000000);

        private static int Count(string sql, params MySqlParameter[] ps)
        {
            // Reads the first column of the first row, so the query must return a row; a COUNT
            // query always does.
            return Convert.ToInt32(MySQLHelper.Query(sql, ps).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The like argument is a format pattern with {0} for the marker. The default "{0}%" turns
        /// it into a prefix match.
        /// </summary>
        private MySqlParameter Mark(string like = "{0}%")
        {
            return new MySqlParameter("@m", string.Format(like, _mark));
        }

        public void Dispose()
        {
            // Only LinkId equal to _linkId is removed here. The test that also writes _linkId + 1
            // deletes that row in its own finally block.
            MySQLHelper.ExecuteSql("DELETE FROM sysuser WHERE UserName LIKE @m;DELETE FROM sysuserright WHERE UserId LIKE @m;" +
                "DELETE FROM usertask WHERE UserId LIKE @m;DELETE FROM checkbill WHERE UserId LIKE @m;DELETE FROM fbaccount WHERE Account LIKE @m;" +
                "DELETE FROM qunar WHERE LinkId=@l;", Mark(), new MySqlParameter("@l", _linkId));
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
            // An empty role list yields no menu rows at all.
            Assert.Empty(BSysMenu.Instance.Query(""));
        }

        [Fact]
        public void FbAccount_EditObjectSplitsOnSemicolonAndLineBreakOnce()
        {
            // Gives marker+"1", marker+"2" and marker+"3". The piece after the trailing ";" is
            // empty and must not become a row. The second call must not add duplicates, so the
            // count stays 3.
            var text = string.Format("{0}1;{0}2\r\n{0}3;", _mark);
            BFbAccount.Instanse.EditObject(text);
            BFbAccount.Instanse.EditObject(text);
            Assert.Equal(3, Count("SELECT COUNT(1) FROM fbaccount WHERE Account LIKE @m", Mark()));
        }

        [Fact]
        public void Qunar_BatchSaveInsertsAndUpdatesKeepingApostrophes()
        {
            // Notes holds an apostrophe and a backslash, and both must come back unchanged through
            // the batch save.
            BQunar.Instance.EditObject(new[] { 0, 1 }.Select(i => new qunar { LinkId = _linkId + i, AirType = "釜山航空", Notes = "it's \\ ok", Rebate = "3" }).ToList());
            var rows = BQunar.Instance.Query().Where(o => o.LinkId == _linkId || o.LinkId == _linkId + 1).ToList();
            try
            {
                Assert.Equal(2, rows.Count);
                Assert.All(rows, o => Assert.Equal("it's \\ ok", o.Notes));

                // The objects carry their stored id, so this save updates the two rows. Both must
                // then show the new Notes and Rebate.
                BQunar.Instance.EditObject(rows.Select(o => new qunar { id = o.id, LinkId = o.LinkId, AirType = o.AirType, Notes = "O'Neil", Rebate = "4" }).ToList());
                rows = BQunar.Instance.Query().Where(o => o.LinkId == _linkId || o.LinkId == _linkId + 1).ToList();
                Assert.All(rows, o => { Assert.Equal("O'Neil", o.Notes); Assert.Equal("4", o.Rebate); });
            }
            finally
            {
                // Dispose clears only _linkId, so the second row is removed here.
                MySQLHelper.ExecuteSql("DELETE FROM qunar WHERE LinkId=@l", new MySqlParameter("@l", _linkId + 1));
            }
        }

        private List<qunar> Rules()
        {
            // Ordered by id; the positional checks below match this against the order in which the
            // rows were passed in.
            return BQunar.Instance.Query().Where(o => o.LinkId == _linkId).OrderBy(o => o.id).ToList();
        }

        [Fact]
        public void Qunar_BatchInsertOfRowsWithOtherEmptyFields_KeepsEachValueInItsColumn()
        {
            // Each row leaves a different field unset. A batch insert must keep each value in its
            // own column; for example, the second row's Rebate "3" must not land in Notes.
            BQunar.Instance.EditObject(new List<qunar>
            {
                new qunar { LinkId = _linkId, AirType = "釜山航空", Notes = "备注" },
                new qunar { LinkId = _linkId, AirType = "釜山航空", Rebate = "3" }
            });
            var rows = Rules();
            Assert.Equal(new[] { "备注", null }, rows.Select(o => o.Notes));
            Assert.Equal(new[] { null, "3" }, rows.Select(o => o.Rebate));
        }

        [Fact]
        public void Qunar_BulkUpdateOfNamedFields_WritesEachRowsValuesAndNull()
        {
            BQunar.Instance.EditObject(new[] { 0, 1 }.Select(i => new qunar { LinkId = _linkId, AirType = "釜山航空", Notes = "n", Rebate = "3" }).ToList());
            // Only Notes is set on the new objects, but both Notes and Rebate are named. The unset
            // Rebate is therefore written as null, and id picks each row.
            BQunar.Instance.BulkUpdate(Rules().Select((o, i) => new qunar { id = o.id, Notes = "O'Neil " + i }), "Notes", "Rebate");
            var rows = Rules();
            Assert.Equal(new[] { "O'Neil 0", "O'Neil 1" }, rows.Select(o => o.Notes));
            Assert.All(rows, o => Assert.Null(o.Rebate));
        }

        [Fact]
        public void Qunar_BulkInsertOfARowAlreadyStored_Throws()
        {
            BQunar.Instance.EditObject(new List<qunar> { new qunar { LinkId = _linkId, AirType = "釜山航空" } });
            // Rules() returns rows that already hold stored ids, so inserting them again must
            // throw. The next line checks that no row was added.
            Assert.ThrowsAny<Exception>(() => BQunar.Instance.BulkInsert(Rules()));
            Assert.Single(Rules());
        }
    }
}
