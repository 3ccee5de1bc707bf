/*
 * Run states of an AJob; JobManager forwards changes of this property to registered listeners.
 */
namespace RobotSpider
{
    public enum EnumJobExcuteState
    {
        NoneExcuted = 0,
        ToBeExcuted = 1,
        WasExecuted = 2,
    }
}
