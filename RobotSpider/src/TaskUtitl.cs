/*
 * Starts and stops task plans and keeps what 运行管理 (RunManage) shows of them. Each started plan
 * is scheduled through JobManager as a TaskRunOnceJob; its start time, state and log text are kept
 * here, so a task started while RunManage is closed is shown when it opens. For RunManage's grid
 * (ListTask) each task gets a row (状态, 任务ID, 任务名称, 启动时间) whose Tag is the plan, and in
 * RunManage.LogTabCtrlPannel a log box named with the plan's GuidId; the box's Tag is the task's
 * "实时数据" tab (named GuidId), whose Tag is the task's "文件下载" tab. Registered with JobManager
 * once, it marks a row running or stopped when the task's job starts or ends by itself.
 */
namespace RobotSpider
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using RobotCommon;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class TaskUtitl : IJobExcuteStateChangedKListener
    {
        private static TaskUtitl _instance;
        private static readonly Image RunImage = StateImage(Brushes.LimeGreen), StopImage = StateImage(Brushes.Gray);
        private readonly List<RunInfo> _runs = new List<RunInfo>();
        private DataGridViewX _listTask;

        private class RunInfo
        {
            public TaskRunOnceJob Job;
            public DateTime StartTime;
            public bool IsRun;
            public readonly StringBuilder Log = new StringBuilder();
            public DataGridViewRow Row;
            public RichTextBoxEx Box;
        }

        private TaskUtitl()
        {
            JobManager.Instance.RegisterLitener(this);
        }

        public static TaskUtitl Instance
        {
            get { return _instance ?? (_instance = new TaskUtitl()); }
        }

        /// <summary>
        /// RunManage hands over its grid in Load, before it stores its panels, so the kept tasks are
        /// shown once Load is over.
        /// </summary>
        public DataGridViewX ListTask
        {
            set
            {
                _listTask = value;
                value.FindForm().BeginInvoke((MethodInvoker)(() => { lock (_runs) _runs.ForEach(Show); }));
            }
        }

        /// <summary>
        /// A plan that is already running is left as it is.
        /// </summary>
        public void Start(TaskPlan plan)
        {
            RunInfo run;
            lock (_runs)
            {
                run = _runs.FirstOrDefault(r => r.Job.Plan.GuidId == plan.GuidId);
                if (run != null && run.IsRun) return;
                if (run == null) _runs.Add(run = new RunInfo());
                run.Job = new TaskRunOnceJob(plan);
                run.StartTime = DateTime.Now;
                run.IsRun = true;
                Show(run);
            }
            JobManager.Instance.Add(run.Job);
        }

        public void Stop(TaskPlan plan)
        {
            RunInfo run;
            lock (_runs)
            {
                run = _runs.FirstOrDefault(r => r.Job.Plan.GuidId == plan.GuidId && r.IsRun);
                if (run == null) return;
                run.IsRun = false;
                Show(run);
            }
            JobManager.Instance.Remove(run.Job);
        }

        /// <summary>
        /// Called on the job's thread: ToBeExcuted marks the task's current job running, WasExecuted
        /// stopped; the row is redrawn on the UI thread.
        /// </summary>
        public void StateChanged(AJob job, JobExcuteStateChangedEventArgs args)
        {
            RunInfo run;
            lock (_runs)
            {
                run = _runs.FirstOrDefault(r => r.Job == job);
                if (run == null) return;
                run.IsRun = args.State == EnumJobExcuteState.ToBeExcuted;
            }
            var grid = _listTask;
            if (grid != null && !grid.IsDisposed && grid.IsHandleCreated) grid.BeginInvoke((MethodInvoker)(() => { lock (_runs) Show(run); }));
        }

        /// <summary>
        /// Adds a timed line to the task's log, from any thread.
        /// </summary>
        public void Log(string guidId, string message)
        {
            var line = DateTime.Now.ToString("HH:mm:ss") + " " + message + Environment.NewLine;
            RichTextBoxEx box;
            lock (_runs)
            {
                var run = _runs.FirstOrDefault(r => r.Job.Plan.GuidId == guidId);
                if (run == null) return;
                run.Log.Append(line);
                box = run.Box;
            }
            var form = box == null || box.IsDisposed ? null : box.FindForm();
            if (form != null && form.IsHandleCreated) form.BeginInvoke((MethodInvoker)(() => box.AppendText(line)));
        }

        private void Show(RunInfo run)
        {
            var grid = _listTask;
            if (grid == null || grid.IsDisposed) return;
            var plan = run.Job.Plan;
            if (run.Row == null || run.Row.DataGridView != grid) run.Row = grid.Rows[grid.Rows.Add()];
            run.Row.Tag = plan;
            run.Row.SetValues(run.IsRun ? RunImage : StopImage, plan.Id, plan.Task.ConfigName, run.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            var form = (RunManage)grid.FindForm();
            var panel = form.LogTabCtrlPannel;
            if (panel == null || panel.Controls.ContainsKey(plan.GuidId)) return;
            var dataTab = form.TabCtrlPannel.CreateTab("实时数据（0）");
            var fileTab = form.TabCtrlPannel.CreateTab("文件下载");
            fileTab.Visible = dataTab.Visible = false;
            dataTab.Name = plan.GuidId;
            dataTab.Tag = fileTab;
            run.Box = new RichTextBoxEx { Name = plan.GuidId, Dock = DockStyle.Fill, ReadOnly = true, Visible = false, Tag = dataTab, Text = run.Log.ToString() };
            panel.Controls.Add(run.Box);
        }

        private static Image StateImage(Brush brush)
        {
            var bmp = new Bitmap(12, 12);
            using (var g = Graphics.FromImage(bmp)) g.FillEllipse(brush, 1, 1, 10, 10);
            return bmp;
        }
    }
}
