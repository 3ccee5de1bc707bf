/*
 * Members a parse class offers: start on a timer, start at once, and cancel its task.
 */
namespace RobotCommon
{
    /// <summary>
    /// 解析类（按 SpiderConfig.ParseClass 的名称创建）
    /// </summary>
    public interface IParse
    {
        void StartTimer(TimerConfig timer, SpiderConfig config);
        void ParseStart(SpiderConfig config);
        void CancelTask();
    }
}
