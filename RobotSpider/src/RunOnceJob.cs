/*
 * An AJob that fires once. Its detail runs RunTaskType under JobName and JobGroup, and its trigger
 * starts now with a repeat count of zero.
 */
namespace RobotSpider
{
    using Quartz;
    using Quartz.Impl;
    using Quartz.Impl.Triggers;
    using System;

    public class RunOnceJob : AJob
    {
        public override IJobDetail CreateJobDetail()
        {
            return new JobDetailImpl(JobName, JobGroup, RunTaskType);
        }

        public override ITrigger CreateTrigger()
        {
            // A repeat count of 0 means a single firing, so the three-second interval never comes
            // into play. FireNow runs a missed firing as soon as the scheduler can.
            return new SimpleTriggerImpl(TriggerName, TriggerGroup, JobName, JobGroup, DateTimeOffset.Now, null, 0, TimeSpan.FromSeconds(3))
                                   {
                                       MisfireInstruction = MisfireInstruction.SimpleTrigger.FireNow
                                   };
        }
    }
}
