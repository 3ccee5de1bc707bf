using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using RobotCommon;
using RobotParse;
using RobotSpider;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// Starts the web stand-in in this process, on the tests' own port (MarketUrl), unless another test
    /// class has. While its port is held elsewhere (another run, or TIME_WAIT after one) binding fails
    /// with a SocketException: retry, then fail rather than talk to another listener.
    /// </summary>
    internal static class StandIn
    {
        public static void Start()
        {
            // MarketUrl plus a trailing slash, the form HttpListener prefixes take.
            var prefix = ConfigurationManager.AppSettings["MarketUrl"] + "/";
            // Up to 70 tries. The sleep sits in the loop's increment, so each failed try waits a
            // second before the next.
            for (var i = 0; i < 70; i++, Thread.Sleep(1000))
            {
                try { WebStandIn.Program.Start(prefix); return; }
                catch (HttpListenerException) { return; } // prefix already in use in this process
                catch (SocketException) { }
            }
            throw new InvalidOperationException("the web stand-in cannot listen on " + prefix);
        }
    }

    /// <summary>
    /// Tasks run against the airline stand-in on routes of its data that the seed leaves alone
    /// (CJU-PUS: BX8102, lowest fare with seats 46000; CJU-GMP: BX8841, 57000; tax 4000, fuel 3300,
    /// every day); CJU-ULN has no flights.
    /// </summary>
    public class RunTaskTests
    {
        /// <summary>
        /// Passed to the plan and applied in Expected, so the stored low_price is the fare times
        /// this factor.
        /// </summary>
        const double Krw = 0.0058;

        static RunTaskTests()
        {
            StandIn.Start();
            JobManager.Instance.Start();
        }

        /// <summary>
        /// Id 9001 and the config name are what the RunManage test reads back from the grid. Each
        /// plan gets a fresh GuidId, which keys its log tab.
        /// </summary>
        static TaskPlan Plan(params string[] routes) => new TaskPlan
        {
            Id = 9001, GuidId = Guid.NewGuid().ToString(),
            Task = new SpiderConfig
            {
                ConfigName = "釜山国内测试", ParseClass = "ParseToFuShanGn", Interval = 1, Krw = Krw, DateOffset = 1,
                BeginTime = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"),
                UrlBeginsList = routes.Select(r => new UrlBegin { Url = r }).ToList()
            }
        };

        static List<string> Rows(params string[] routes)
        {
            // With one route, routes[0] and routes.Last() are the same, so both parameters hold
            // it.
            var ds = MySQLHelper.Query("SELECT CONCAT_WS('|',setoff,arrivals,departure_date,flight_number,low_price) FROM airbusan " +
                                       "WHERE CONCAT(setoff,'-',arrivals) IN (@r0,@r1)",
                new MySqlParameter("@r0", routes[0]), new MySqlParameter("@r1", routes.Last()));
            // An ordinal sort lets the list compare with Expected whatever order the rows come
            // back in.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// For tomorrow and the day after, each line setoff|arrivals|flight|fare becomes
        /// setoff|arrivals|date|flight|price, with the price being fare × Krw in invariant culture.
        /// For example, CJU|PUS|BX8102|53300 gives the invariant text of 53300 × 0.0058, about
        /// 309.14, for each of the two dates.
        /// </summary>
        static List<string> Expected(params string[] lines) =>
            Enumerable.Range(1, 2).Select(d => DateTime.Today.AddDays(d).ToString("yyyy-MM-dd"))
                .SelectMany(d => lines.Select(l => l.Split('|')).Select(l =>
                    $"{l[0]}|{l[1]}|{d}|{l[2]}|{(double.Parse(l[3]) * Krw).ToString(CultureInfo.InvariantCulture)}"))
                .OrderBy(s => s, StringComparer.Ordinal).ToList();

        internal static void WaitFor(Func<bool> done, int seconds = 30)
        {
            // Returns once done is true, or silently when the time runs out, so callers assert
            // afterwards. DoEvents lets queued UI work, such as log text updates, run on this
            // thread.
            for (var end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end;)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// A plan counts as running while JobManager holds a TaskRunOnceJob for that same plan
        /// object.
        /// </summary>
        static bool Running(TaskPlan plan) => JobManager.Instance.GetAllRunningJobs().OfType<TaskRunOnceJob>().Any(j => j.Plan == plan);

        [Fact]
        public void StartedTask_WritesLowestFarePerFlight()
        {
            // Clears earlier CJU rows so that stale rows cannot satisfy the count wait below.
            MySQLHelper.ExecuteSql("DELETE FROM airbusan WHERE unkey LIKE 'CJU-%'");
            var plan = Plan("CJU-PUS", "CJU-GMP");
            // 53300 is the fare of 46000 plus 4000 tax and 3300 fuel; 64300 is 57000 plus the same
            // 7300.
            var expected = Expected("CJU|PUS|BX8102|53300", "CJU|GMP|BX8841|64300");
            try
            {
                TaskUtitl.Instance.Start(plan);
                // The plan is stopped in finally even when this wait times out.
                WaitFor(() => Rows("CJU-PUS", "CJU-GMP").Count == expected.Count);
            }
            finally { TaskUtitl.Instance.Stop(plan); }

            Assert.Equal(expected, Rows("CJU-PUS", "CJU-GMP"));
        }

        [Fact]
        public void RunManage_ShowsTaskStartedBeforeItOpened_AndStopEndsTheTimer()
        {
            var plan = Plan("CJU-ULN");
            // The task starts before the form exists, so the form must pick up a task already
            // running when it opens.
            TaskUtitl.Instance.Start(plan);
            using (var form = new RunManage())
            {
                try
                {
                    form.Show();
                    WaitFor(() => form.LogTabCtrlPannel != null && form.LogTabCtrlPannel.Controls.ContainsKey(plan.GuidId));
                    var grid = (DataGridView)form.Controls["dgvTask"];
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == plan);
                    Assert.Equal(new object[] { 9001, "釜山国内测试" }, new[] { row.Cells[1].Value, row.Cells[2].Value });
                    grid.CurrentCell = row.Cells[1];
                    // Invokes the private click handler by reflection with a left click, as a
                    // click on the selected row would.
                    typeof(RunManage).GetMethod("dgvTask_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    var log = form.LogTabCtrlPannel.Controls[plan.GuidId];
                    Assert.True(log.Visible);
                    Assert.True(form.TabCtrlPannel.Tabs.Contains(plan.GuidId));
                    WaitFor(() => log.Text.Contains("获取到航线数据"));
                    Assert.True(Running(plan));
                }
                finally { TaskUtitl.Instance.Stop(plan); }

                // After Stop, the job must leave JobManager and the log must report the
                // cancellation.
                WaitFor(() => !Running(plan) && form.LogTabCtrlPannel.Controls[plan.GuidId].Text.Contains("任务已经被取消"));
                Assert.False(Running(plan));
                Assert.Contains("任务已经被取消", form.LogTabCtrlPannel.Controls[plan.GuidId].Text);
            }
        }

        [Fact]
        public void TaskWhoseJobEnds_TurnsGreyByItself_AndStartsAgain()
        {
            var plan = Plan("CJU-ULN");
            // An unknown parse class makes the job end by itself, with a log message naming the
            // class.
            plan.Task.ParseClass = "NoSuchParse";
            using (var form = new RunManage())
            {
                form.Show();
                TaskUtitl.Instance.Start(plan);
                WaitFor(() => form.LogTabCtrlPannel != null && form.LogTabCtrlPannel.Controls.ContainsKey(plan.GuidId));
                var log = form.LogTabCtrlPannel.Controls[plan.GuidId];
                var row = ((DataGridView)form.Controls["dgvTask"]).Rows.Cast<DataGridViewRow>().Single(r => r.Tag == plan);
                // Reads one pixel of the status image in the row's first cell, which is expected
                // to turn gray once the job has ended.
                Func<int> mark = () => ((Bitmap)row.Cells[0].Value).GetPixel(6, 6).ToArgb();
                WaitFor(() => log.Text.Contains("没有找到解析类 NoSuchParse") && mark() == Color.Gray.ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), mark());

                // Starting the same plan again must run it anew, which logs a second not-found
                // message.
                TaskUtitl.Instance.Start(plan);
                WaitFor(() => Regex.Matches(log.Text, "没有找到解析类").Count == 2);
                Assert.Equal(2, Regex.Matches(log.Text, "没有找到解析类").Count);
            }
        }

        [Fact]
        public void SecondRun_AfterAnEmptyRun_StillWritesRows()
        {
            MySQLHelper.ExecuteSql("DELETE FROM airbusan WHERE unkey LIKE 'CJU-PUS-%'");
            var lines = new List<string>();
            // Captures task log messages. The lock guards lines against writes from the task's
            // thread while the test reads it.
            LogUtil.SetTaskWriter(m => { lock (lines) lines.Add(m); });
            var parser = new ParseToFuShanGn();
            var timer = new TimerConfig();
            try
            {
                // One parser instance first runs on its timer over a route with no flights, then
                // is started directly on CJU-PUS; that second run must still write its rows.
                parser.StartTimer(timer, Plan("CJU-ULN").Task);
                WaitFor(() => { lock (lines) return lines.Any(l => l.Contains("没有航线数据发布")); });
                parser.ParseStart(Plan("CJU-PUS").Task);
                WaitFor(() => { lock (lines) return lines.Any(l => l.Contains("发布成功")); });
            }
            finally
            {
                timer.StopTimer();
                // The writer is reset so later tests do not append to this list.
                LogUtil.SetTaskWriter(null);
            }

            Assert.Equal(Expected("CJU|PUS|BX8102|53300"), Rows("CJU-PUS"));
        }
    }
}
