/*
 * What JobManager tells its listeners when an AJob's run state changes: the new state and an
 * optional error.
 */
namespace RobotSpider
{
    using System;

    public class JobExcuteStateChangedEventArgs : EventArgs
    {
        public JobExcuteStateChangedEventArgs(EnumJobExcuteState state, Exception exception)
        {
            State = state;
            Exception = exception;
        }

        public EnumJobExcuteState State { get; private set; }
        public Exception Exception { get; private set; }
    }
}
