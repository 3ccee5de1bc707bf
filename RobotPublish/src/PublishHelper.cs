/*
 * 停止 TimerConfigSingle 启动的定时跟卖。
 */
namespace RobotPublish
{
    public class PublishHelper
    {
        public static PublishHelper Instance { get; } = new PublishHelper();

        /// <summary>
        /// Delegates to the shared TimerConfigSingle instance, so every caller stops the same
        /// timer.
        /// </summary>
        public void StopTimer()
        {
            TimerConfigSingle.Instanse.StopTimer();
        }
    }
}
