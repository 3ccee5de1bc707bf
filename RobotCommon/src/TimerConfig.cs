/*
 * Runs an action on a thread-pool timer, one run at a time, in the execution context of the code
 * that started it.
 */
using System;
using System.Threading;

namespace RobotCommon
{
    /// <summary>
    /// 定时任务：每 ms 毫秒执行一次，上一次未完成时跳过，异常记日志，StopTimer 后结束
    /// </summary>
    public class TimerConfig
    {
        private Timer _timer;
        /// <summary>
        /// 1 while an action runs; CompareExchange sets it only from 0, so a tick that lands during
        /// a run returns at once.
        /// </summary>
        private int _running;

        public bool IsStart { get; private set; }

        public void StartTimer(Action action, int ms)
        {
            // Stopping first means a second StartTimer replaces the old timer instead of running
            // two.
            StopTimer();
            IsStart = true;
            // 计时器线程沿用启动者的执行上下文，LogUtil 的任务输出随之到达（Mono 的 Timer 不会自己带过去）
            var context = ExecutionContext.Capture();
            // dueTime 0 fires the first tick at once; an ms of zero or less makes the period
            // infinite, so the action runs only once.
            _timer = new Timer(o =>
            {
                if (!IsStart || Interlocked.CompareExchange(ref _running, 1, 0) != 0) return;
                // Capture gives null when flow is suppressed, and the action then runs in the
                // timer thread's own context; otherwise each tick runs in a fresh copy, because a
                // captured context can be run only once.
                if (context == null) Run(action);
                else ExecutionContext.Run(context.CreateCopy(), c => Run(action), null);
            }, null, 0, ms > 0 ? ms : Timeout.Infinite);
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LogUtil.LogError(ex.Message);
            }
            finally
            {
                _running = 0;
            }
        }

        public void StopTimer()
        {
            IsStart = false;
            // Dispose stops later ticks but does not wait for a run already in progress.
            _timer?.Dispose();
            _timer = null;
        }
    }
}
