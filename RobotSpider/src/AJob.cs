/*
 * A job that JobManager schedules: it names its Quartz job and trigger, the IJob class that runs,
 * and builds its detail and trigger (the same keys on every call). Changes of its run state are
 * raised through PropertyChanged, which JobManager passes on to its listeners.
 */
namespace RobotSpider
{
    using Quartz;
    using System;
    using System.ComponentModel;

    public abstract class AJob : INotifyPropertyChanged
    {
        private EnumJobExcuteState _enumJobExcuteState;

        public string JobName { get; set; }
        public string JobGroup { get; set; }
        public string TriggerName { get; set; }
        public string TriggerGroup { get; set; }
        public Type RunTaskType { get; set; }

        public EnumJobExcuteState EnumJobExcuteState
        {
            get { return _enumJobExcuteState; }
            set
            {
                _enumJobExcuteState = value;
                var handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs("EnumJobExcuteState"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract IJobDetail CreateJobDetail();

        public abstract ITrigger CreateTrigger();
    }
}
