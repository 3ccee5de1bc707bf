/*
 * The callback that JobManager.RegisterLitener stores, called when an AJob's run state changes.
 */
namespace RobotSpider
{
  public interface IJobExcuteStateChangedKListener
    {
        void StateChanged(AJob job, JobExcuteStateChangedEventArgs args);
    }
}
