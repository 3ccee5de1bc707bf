/*
 * Drives the user edit form and the role and task user pickers by invoking their private handlers
 * through reflection, then checks what reaches MySQL. Click imitates a click on a tree node's box:
 * it runs BeforeCheckNode, applies the state that handler chose, then runs AfterCheckNode.
 * CheckedUsers reads back the ticked nodes, and AnswerMessageBoxes closes any message boxes shown
 * during an action and collects their texts. A per-instance marker prefixes user names and role
 * ids, and _taskId is a random task id. Dispose deletes the rows matching either.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MySql.Data.MySqlClient;
using RobotCommon;
using RobotSpider;
using RobotSpider.Plugin.UI;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// The save paths of the user screens, driven through the forms' own handlers; every row a test adds
    /// carries its own marker and is deleted afterwards. Run under xvfb-run.
    /// </summary>
    public class UserTests : IDisposable
    {
        /// <summary>
        /// "u" plus 12 hex digits of a new Guid. Every user name and role id a test creates begins
        /// with it.
        /// </summary>
        private readonly string _mark = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// A random task id between 700000000 and 700999999.
        /// </summary>
        private readonly int _taskId = 700000000 + new Random().Next(1000000);

        public void Dispose()
        {
            // usertask rows are deleted by task id rather than by marker.
            MySQLHelper.ExecuteSql("DELETE FROM sysuser WHERE UserName LIKE @m;DELETE FROM sysuserright WHERE UserId LIKE @m;" +
                "DELETE FROM usertask WHERE Taskid=@t;DELETE FROM checkbill WHERE UserId LIKE @m;",
                new MySqlParameter("@m", _mark + "%"), new MySqlParameter("@t", _taskId));
        }

        private string AddUser(string suffix)
        {
            // Saved with password "p" in the "org-root" organisation. The full name is returned
            // for later lookups.
            BSysUser.Instanse.Edit(new SysUser { UserName = _mark + suffix, Password = "p", OrgGuid = "org-root" });
            return _mark + suffix;
        }

        private static object Call(object o, string method, params object[] args)
        {
            // Calls a private instance method directly, with no real input event. An exception
            // thrown inside it reaches the test wrapped in TargetInvocationException.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// A user's click on a node's box: the form's BeforeCheckNode picks the state, then AfterCheckNode runs.
        /// </summary>
        private static void Click(Form form, string userName)
        {
            var tree = Field<TreeList>(form, "treeList");
            // TreeWhere searches every level, as the first test checks. Single requires exactly
            // one node with that text.
            var node = tree.Nodes.TreeWhere(n => n.GetDisplayText(0) == userName).Single();
            // Both states start as the node's current one. Whatever BeforeCheckNode writes into
            // e.State is applied next, as the control would apply it.
            var e = new CheckNodeEventArgs(node, node.CheckState, node.CheckState);
            Call(form, "treeList_BeforeCheckNode", tree, e);
            node.CheckState = e.State;
            Call(form, "treeList_AfterCheckNode", tree, new NodeEventArgs(node));
        }

        private static List<string> CheckedUsers(Form form)
        {
            // Nodes with a null Tag are skipped; the display texts of the checked ones are
            // returned.
            return Field<TreeList>(form, "treeList").Nodes.TreeWhere(n => n.Tag != null && n.Checked).Select(n => n.GetDisplayText(0)).ToList();
        }

        /// <summary>
        /// Presses OK on every message box shown while <paramref name="action"/> runs and returns their texts.
        /// </summary>
        private static List<string> AnswerMessageBoxes(Action action)
        {
            var texts = new List<string>();
            // The timer ticks on the UI thread inside a message box's modal loop, so it can close
            // boxes that action opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Matched by type name. ToList copies the list first, because Close changes
                // Application.OpenForms while the loop runs.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // If the form has no msgbox_text field, the null-conditional adds null instead
                    // of throwing.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return texts;
        }

        [Fact]
        public void TreeWhere_FindsNodesOnEveryLevel()
        {
            var tree = new TreeList();
            // A root with two child levels below it, so the search must recurse two levels deep.
            var root = tree.AppendNode(new object[] { "所有用户", 0 }, null);
            var child = tree.AppendNode(new object[] { "a1" }, root);
            tree.AppendNode(new object[] { "a2" }, child);
            // The root fails the predicate. a1 and a2 are found, with the parent before the child.
            Assert.Equal(new[] { "a1", "a2" }, tree.Nodes.TreeWhere(n => n.GetDisplayText(0).StartsWith("a")).Select(n => n.GetDisplayText(0)));
        }

        [Fact]
        public void NewUser_OkSavesUserAndWithSyncTickedWritesTheBill()
        {
            using (var frm = new UserPrivilegeEditFrm())
            {
                frm.Show();
                Field<TextBox>(frm, "txtUserName").Text = _mark + "n";
                Field<TextBox>(frm, "txtPassword").Text = "pw";
                Field<TextBox>(frm, "txtRemark").Text = "备注";
                // With this box ticked, the test expects a checkbill row for the new user.
                Field<CheckBox>(frm, "chTb").Checked = true;
                Call(frm, "btnOk_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var user = BSysUser.Instanse.Query(true).Single(u => u.UserName == _mark + "n");
            Assert.Equal("pw", user.Password);
            var bill = MySQLHelper.Query("SELECT * FROM checkbill WHERE UserId=@u", new MySqlParameter("@u", _mark + "n")).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            // Limittime holds the user's begin and limit dates as "yyyy.MM.dd-yyyy.MM.dd".
            Assert.Equal(user.BeginTime.ToString("yyyy.MM.dd") + "-" + user.LimitTime.ToString("yyyy.MM.dd"), bill["Limittime"]);
            Assert.Equal("流量版", bill["VerType"]);
            Assert.Equal("备注", bill["Memo"]);
        }

        [Fact]
        public void EditUser_OkRefusesANameAnotherUserHas()
        {
            AddUser("a");
            // Two users exist; b is then given a's name in the form.
            var name = AddUser("b");
            var b = BSysUser.Instanse.Query(true).Single(u => u.UserName == name);
            using (var frm = new UserPrivilegeEditFrm(b))
            {
                frm.Show();
                Field<TextBox>(frm, "txtUserName").Text = _mark + "a";
                var shown = AnswerMessageBoxes(() => Call(frm, "btnOk_Click", frm, EventArgs.Empty));
                // Exactly one message, the duplicate-name one, is shown, and the form does not
                // close with OK.
                Assert.Equal(new[] { "用户名已经存在请重新输入." }, shown);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // Both stored names are unchanged.
            Assert.Equal(new[] { _mark + "a", _mark + "b" }, BSysUser.Instanse.Query(true).Where(u => u.UserName.StartsWith(_mark)).Select(u => u.UserName).OrderBy(n => n));
        }

        [Fact]
        public void EditUser_CancelLeavesTheCallersUserAsItWas()
        {
            var name = AddUser("a");
            var user = BSysUser.Instanse.Query(true).Single(u => u.UserName == name);
            using (var frm = new UserPrivilegeEditFrm(user))
            {
                frm.Show();
                Field<TextBox>(frm, "txtUserName").Text = _mark + "x";
                Field<TextBox>(frm, "txtRemark").Text = "未保存";
                frm.Close();
            }
            // The object passed in keeps its name and null Remark after the close, so edits made
            // without OK do not reach it.
            Assert.Equal(name, user.UserName);
            Assert.Null(user.Remark);
        }

        [Fact]
        public void RoleUsers_OkGrantsCheckedAndRemovesUnchecked()
        {
            var role = _mark + "r";
            string a = AddUser("a"), b = AddUser("b");
            BSysRight.Instance.EditUserRight(new List<SysUserRight> { new SysUserRight { RoleId = role, UserId = a } });
            using (var frm = new FrmUserSelect(BSysUser.Instanse.Query(true), role))
            {
                Call(frm, "BindTreeList");
                // BindTreeList ticks the current members of the role, here only a.
                Assert.Equal(new[] { a }, CheckedUsers(frm));
                // Each click toggles a box: a becomes unchecked and b becomes checked.
                Click(frm, a);
                Click(frm, b);
                var shown = AnswerMessageBoxes(() => Call(frm, "btnOk_Click", frm, EventArgs.Empty));
                Assert.Equal(new[] { "角色用户赋予成功，请重新登录！" }, shown);
            }
            // OK replaces the role's members with the checked set, so {a} becomes {b}.
            Assert.Equal(new[] { b }, BSysRight.Instance.QueryByRoleId(role).Select(r => r.UserId));
        }

        [Fact]
        public void RoleUsers_UncheckingEveryUser_OkRemovesThemAll()
        {
            var role = _mark + "r";
            var a = AddUser("a");
            BSysRight.Instance.EditUserRight(new List<SysUserRight> { new SysUserRight { RoleId = role, UserId = a } });
            using (var frm = new FrmUserSelect(BSysUser.Instanse.Query(true), role))
            {
                Call(frm, "BindTreeList");
                Click(frm, a);
                // OK stays enabled with nothing checked, so the empty selection can be saved and
                // clears the role.
                Assert.True(Field<Control>(frm, "btnOk").Enabled);
                AnswerMessageBoxes(() => Call(frm, "btnOk_Click", frm, EventArgs.Empty));
            }
            Assert.Empty(BSysRight.Instance.QueryByRoleId(role));
        }

        /// <summary>
        /// The table each picker saves to is renamed away while OK is pressed, as when the database fails.
        /// </summary>
        [Fact]
        public void UserPickers_FailedSave_ShowTheErrorAndStayOpen()
        {
            var role = _mark + "r";
            var a = AddUser("a");
            using (var roles = new FrmUserSelect(BSysUser.Instanse.Query(true), role))
            using (var tasks = new FrmTaskUserSelect(_taskId))
            {
                Call(roles, "BindTreeList");
                Call(tasks, "BindTreeList");
                Click(roles, a);
                Click(tasks, a);
                // Each picker in turn, paired with the table that its OK writes to.
                foreach (var (form, table) in new (Form, string)[] { (roles, "sysuserright"), (tasks, "usertask") })
                {
                    // Renaming the table makes the save fail. The finally block renames it back
                    // even when an assertion fails, so later tests still find the table.
                    MySQLHelper.ExecuteSql("RENAME TABLE " + table + " TO " + table + "_off");
                    try
                    {
                        var shown = AnswerMessageBoxes(() => Call(form, "btnOk_Click", form, EventArgs.Empty));
                        Assert.Equal(new[] { "数据库保存失败，详见日志" }, shown);
                        // The failed save leaves the form without an OK result.
                        Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    }
                    finally { MySQLHelper.ExecuteSql("RENAME TABLE " + table + "_off TO " + table); }
                }
            }
            // Neither failed attempt may have stored anything.
            Assert.Empty(BSysRight.Instance.QueryByRoleId(role));
            Assert.Empty(BTask.Instance.Query(_taskId));
        }

        [Fact]
        public void TaskUsers_OkReplacesTheTaskUsersAndReopensThemChecked()
        {
            string a = AddUser("a"), b = AddUser("b"), c = AddUser("c");
            // The task starts with a as its only user.
            BTask.Instance.EditUserTaskObject(new List<UserTask> { new UserTask { Taskid = _taskId, UserId = a } }, _taskId);
            using (var frm = new FrmTaskUserSelect(_taskId))
            {
                Call(frm, "BindTreeList");
                Assert.Equal(new[] { a }, CheckedUsers(frm));
                Click(frm, a);
                Click(frm, b);
                Click(frm, c);
                Call(frm, "btnOk_Click", frm, EventArgs.Empty);
                // Tag holds the chosen user names joined by commas.
                Assert.Equal(b + "," + c, frm.Tag);
            }
            // OK replaced the task's users, so {a} became {b, c}.
            Assert.Equal(new[] { b, c }, BTask.Instance.Query(_taskId));
            using (var frm = new FrmTaskUserSelect(_taskId))
            {
                Call(frm, "BindTreeList");
                // A fresh picker ticks exactly the stored users.
                Assert.Equal(new[] { b, c }, CheckedUsers(frm));
            }
        }
    }
}
