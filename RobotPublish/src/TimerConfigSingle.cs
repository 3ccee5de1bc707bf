/*
 * 定时跟卖用的唯一定时器，PublishHelper.StopTimer 停的就是它。
 */
using RobotCommon;

namespace RobotPublish
{
    /// <summary>
    /// Adds only a static instance; all timer behaviour is inherited from TimerConfig.
    /// </summary>
    public class TimerConfigSingle : TimerConfig
    {
        public static TimerConfigSingle Instanse { get; } = new TimerConfigSingle();
    }
}
