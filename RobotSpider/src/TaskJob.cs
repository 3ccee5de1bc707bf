/*
 * Runs one task plan under Quartz. TaskRunOnceJob is the RunOnceJob that carries the plan, keyed by
 * the plan's GuidId; TaskJob is the job class it names. TaskJob creates the plan's parser by its
 * ParseClass from RobotParse, sends the parser's log lines to the task's log in TaskUtitl and starts
 * it on a TimerConfig, then stays executing until it is interrupted: that stops the timer and
 * cancels the parser's work.
 */
namespace RobotSpider
{
    using Quartz;
    using RobotCommon;
    using System;
    using System.Threading;

    public class TaskRunOnceJob : RunOnceJob
    {
        public TaskRunOnceJob(TaskPlan plan)
        {
            Plan = plan;
            JobName = TriggerName = plan.GuidId;
            JobGroup = TriggerGroup = "Task";
            RunTaskType = typeof(TaskJob);
        }

        public TaskPlan Plan { get; private set; }
    }

    public class TaskJob : IInterruptableJob
    {
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);
        private TimerConfig _timer;

        public void Execute(IJobExecutionContext context)
        {
            var job = (TaskRunOnceJob)JobManager.Instance.GetJobBuilder(context);
            var plan = job.Plan;
            LogUtil.SetTaskWriter(m => TaskUtitl.Instance.Log(plan.GuidId, m));
            job.EnumJobExcuteState = EnumJobExcuteState.ToBeExcuted;
            try
            {
                var type = typeof(RobotParse.ParseToFuShanGn).Assembly.GetType("RobotParse." + plan.Task.ParseClass);
                if (type == null) throw new TypeLoadException("没有找到解析类 " + plan.Task.ParseClass);
                var parse = (IParse)Activator.CreateInstance(type);
                _timer = new TimerConfig();
                parse.StartTimer(_timer, plan.Task);
                LogUtil.LogTask(plan.Task.ConfigName + ":任务已启动");
                _stop.WaitOne();
                _timer.StopTimer();
                parse.CancelTask();
                LogUtil.LogTask(plan.Task.ConfigName + ":任务已停止");
            }
            catch (Exception ex)
            {
                LogUtil.LogError(plan.Task.ConfigName + ":" + ex.Message);
            }
            job.EnumJobExcuteState = EnumJobExcuteState.WasExecuted;
            LogUtil.SetTaskWriter(null);
        }

        public void Interrupt()
        {
            if (_timer != null) _timer.StopTimer();
            _stop.Set();
        }
    }
}
