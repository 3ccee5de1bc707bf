/*
 * Drives the task plan editor and list screens against config.db3. The static constructor copies
 * this file beside the test assembly once. Each test starts with the user name and type settings
 * written by the constructor. F reaches the forms' private fields by reflection, and
 * AnswerUrlDialog answers the start URL dialog that the editor opens while a button click runs.
 * SavePlan stores plans straight through BTaskUtil for the list tests. Dispose switches to another
 * user name to find and delete every plan whose ConfigName starts with the marker, then restores
 * the name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RobotCommon;
using RobotSpider;
using RobotSpider.Plugin.UI;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// Task plans in config.db3 (a copy beside the test assembly): the editor's save and reopen, its
    /// start-URL list, and the list screen's copy, hide and delete. Every plan a test makes is deleted
    /// afterwards.
    /// </summary>
    [Collection("SignedInUser")]
    public class TaskPlanTests : IDisposable
    {
        private readonly string _mark = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);

        static TaskPlanTests()
        {
            // Copied only when absent, so plans left from earlier runs stay in the copy. The
            // source is four directories up, in the RobotSpider project.
            var target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.db3");
            if (!File.Exists(target))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "RobotSpider", "config.db3"), target);
        }

        public TaskPlanTests()
        {
            // These static settings are shared with StartTests, which is why both classes sit in
            // the same collection.
            UserInfo.UserName = "adminuser";
            AppUtil.Instance.WishType = "1,2,3";
            AppUtil.Instance.TranslateType = "1,2";
        }

        public void Dispose()
        {
            var old = UserInfo.UserName;
            // The hide test shows that this user name still sees hidden plans, so the cleanup
            // queries as this user to catch hidden plans too.
            UserInfo.UserName = "alvilix";
            BTaskUtil.Instance.Query().Where(p => p.Task.ConfigName.StartsWith(_mark)).ToList().ForEach(BTaskUtil.Instance.DelTask);
            UserInfo.UserName = old;
        }

        private static T F<T>(object form, string name)
        {
            // Looks up a non-public instance field on the form's own type. If no field has that
            // name, GetField returns null and this line throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Answers the next UrlAddFrm with the given lines and OK, as a user would.
        /// </summary>
        private static void AnswerUrlDialog(params string[] lines)
        {
            // Must be set up before the click, because the click does not return until the dialog
            // closes. A WinForms timer ticks on the UI thread's message loop, which keeps running
            // while the dialog is open.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<UrlAddFrm>().FirstOrDefault();
                // Ticks before the dialog appears do nothing. The timer stops at the first dialog
                // it finds, so it answers only one.
                if (dlg == null) return;
                timer.Stop();
                // One start URL per line, joined with CRLF, so two lines give two UrlBegin
                // entries.
                dlg.Controls["txtUrl"].Text = string.Join("\r\n", lines);
                ((ButtonX)dlg.Controls["btnOk"]).PerformClick();
            };
            timer.Start();
        }

        private static List<string> Urls(TaskPlan p)
        {
            return p.Task.UrlBeginsList.Select(u => u.Url).ToList();
        }

        [Fact]
        public void NewPlan_SavedInEditor_ReopensWithItsStartUrlsAndSettings()
        {
            TaskPlan plan;
            using (var frm = new TaskConfigFrm())
            {
                frm.Show();
                AnswerUrlDialog("PUS-CJU", "PUS-GMP");
                F<ButtonX>(frm, "btnAddUrl").PerformClick();
                F<TextBoxX>(frm, "txtConfigName").Text = _mark + "任务";
                F<TextBoxX>(frm, "txtAnotherName").Text = "别名";
                F<CheckBoxX>(frm, "ckLz").Checked = true;
                F<ButtonX>(frm, "btnSave").PerformClick();
                // Save sets DialogResult to OK and leaves the saved plan in Tag.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                plan = (TaskPlan)frm.Tag;
            }

            var saved = BTaskUtil.Instance.Query().Single(p => p.GuidId == plan.GuidId);
            Assert.Equal(_mark + "任务", saved.Task.ConfigName);
            Assert.Equal(new[] { "PUS-CJU", "PUS-GMP" }, Urls(saved));
            Assert.Equal("别名", saved.Task.AnotherName);
            Assert.Equal(EnumFileType.Lz, saved.Task.FileType);
            // No wish option was touched in the form, so this is the editor's default for a new
            // plan.
            Assert.Equal(EnumWishType.SensibleWishList, saved.Task.BrushSetting.WishType);

            using (var frm = new TaskConfigFrm(saved))
            {
                frm.Show();
                Assert.Equal(_mark + "任务", F<TextBoxX>(frm, "txtConfigName").Text);
                Assert.Equal(2, F<AdvTree>(frm, "listBeginUrl").Nodes.Count);
                Assert.True(F<CheckBoxX>(frm, "ckLz").Checked);
                // The reopened editor must restore the file type box and the first brush option
                // from the saved plan.
                Assert.True(F<CheckBoxX>(frm, "rbBrush1").Checked);
            }
        }

        [Fact]
        public void StartUrls_EditedAndDeletedInEditor_StayInStepWithThePlan()
        {
            using (var frm = new TaskConfigFrm())
            {
                frm.Show();
                var tree = F<AdvTree>(frm, "listBeginUrl");
                AnswerUrlDialog("PUS-CJU", "PUS-GMP");
                F<ButtonX>(frm, "btnAddUrl").PerformClick();
                // The editor's working plan, which the URL buttons change in place. Reading it
                // shows the list without saving.
                var plan = F<TaskPlan>(frm, "_plan");
                var gmp = plan.Task.UrlBeginsList[1];

                // Each tree node carries its UrlBegin in Tag, so the node is found by reference.
                tree.SelectedNode = tree.Nodes.Cast<Node>().Single(n => n.Tag == gmp);
                AnswerUrlDialog("PUS-ICN");
                F<ButtonX>(frm, "btnEditUrl").PerformClick();
                Assert.Equal(new[] { "PUS-ICN", "PUS-CJU" }, Urls(plan));
                // Editing keeps the entry's Id but moves it to the front. [CJU, GMP] with GMP
                // edited to ICN becomes [ICN, CJU].
                Assert.Equal(gmp.Id, plan.Task.UrlBeginsList[0].Id);

                tree.SelectedNode = tree.Nodes.Cast<Node>().Single(n => ((UrlBegin)n.Tag).Url == "PUS-CJU");
                F<ButtonX>(frm, "btnDelUrl").PerformClick();
                // Deleting removes the selected entry from the plan's list.
                Assert.Equal(new[] { "PUS-ICN" }, Urls(plan));
            }
        }

        private TaskPlan SavePlan()
        {
            var id = Guid.NewGuid().ToString();
            // Saved without the editor. TaskId is set equal to GuidId, the same rule the copy test
            // checks for the copy.
            BTaskUtil.Instance.Edit(new TaskPlan
            {
                GuidId = id,
                Task = new SpiderConfig { ConfigName = _mark, TaskId = id, UrlBeginsList = new List<UrlBegin> { new UrlBegin { Url = "PUS-CJU" } } }
            });
            // Read back so the plan carries its stored Id, which the copy test compares with
            // ParentId.
            return BTaskUtil.Instance.Query().Single(p => p.GuidId == id);
        }

        /// <summary>
        /// Opens the list, selects the plan's row and clicks the button with the given caption.
        /// </summary>
        private static void ClickOnPlan(TaskPlan plan, string button)
        {
            using (var frm = new TaskListFrm())
            {
                frm.Show();
                var grid = F<DataGridViewX>(frm, "dgvPlan");
                // Setting CurrentCell picks the plan's row. Each row's Tag holds its TaskPlan, and
                // the buttons act on the current row.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((TaskPlan)r.Tag).GuidId == plan.GuidId).Cells[1];
                // The button is found by its caption inside panelEx1; Single requires exactly one
                // match.
                F<PanelEx>(frm, "panelEx1").Controls.OfType<ButtonX>().Single(b => b.Text == button).PerformClick();
            }
        }

        [Fact]
        public void Copy_StoresTheSamePlanUnderANewGuid()
        {
            var plan = SavePlan();
            ClickOnPlan(plan, "复制");
            // The copy keeps ConfigName, so it is the marker plan with a different GuidId.
            var copy = BTaskUtil.Instance.Query().Single(p => p.Task.ConfigName == _mark && p.GuidId != plan.GuidId);
            Assert.Equal(1, copy.IsCopy);
            Assert.Equal(plan.Id, copy.ParentId);
            // The copy's TaskId follows its own new GuidId, not the source's.
            Assert.Equal(copy.GuidId, copy.Task.TaskId);
            Assert.Equal(Urls(plan), Urls(copy));
        }

        [Fact]
        public void Hide_TakesThePlanOutOfTheListOfOrdinaryUsers()
        {
            var plan = SavePlan();
            ClickOnPlan(plan, "隐藏");
            // Hidden from the user name set in the constructor.
            Assert.DoesNotContain(BTaskUtil.Instance.Query(), p => p.GuidId == plan.GuidId);
            UserInfo.UserName = "alvilix";
            // The other user name still lists the plan, now with IsShow set to 0.
            Assert.Equal(0, BTaskUtil.Instance.Query().Single(p => p.GuidId == plan.GuidId).IsShow);
        }

        [Fact]
        public void Delete_RemovesThePlan()
        {
            var plan = SavePlan();
            ClickOnPlan(plan, "删除");
            // Checked as the user name that also sees hidden plans, so absence means deleted, not
            // just hidden.
            UserInfo.UserName = "alvilix";
            Assert.DoesNotContain(BTaskUtil.Instance.Query(), p => p.GuidId == plan.GuidId);
        }
    }
}
