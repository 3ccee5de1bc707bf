/*
 * Wraps a single Quartz scheduler as a shared instance so the screen can add, pause, resume,
 * interrupt and unschedule AJob objects. Each AJob builds its own job detail and trigger, and the
 * keys of these locate the copy already held by the scheduler. The AJob itself is stored in the
 * detail's data map under "Object", so running contexts can be mapped back to it. Changes to an
 * AJob's EnumJobExcuteState are passed to weakly held listeners, and a listener that is a control
 * is called on its UI thread. Start must run before any trigger fires, and Quit shuts the
 * scheduler down.
 */
namespace RobotSpider
{
    using Common.Logging;
    using Quartz;
    using Quartz.Impl;
    using Quartz.Plugin.History;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class JobManager
    {
        /// <summary>
        /// Created once in the constructor; every job operation below goes through this one
        /// scheduler.
        /// </summary>
        private readonly IScheduler _scheduler;
        /// <summary>
        /// Static lock that serialises the look-up-then-change sequences in Add, Remove, PauseJob,
        /// ResumeJob and Stop.
        /// </summary>
        private static readonly object Sync = new object();
        private static JobManager _manager;
        private ILog _log;

        public static JobManager Instance
        {
            get
            {
                // Created lazily on first access; later calls return the same object, so the
                // scheduler and listener list are shared.
                return _manager ?? (_manager = new JobManager());
            }
        }

        /// <summary>
        /// These history plugins log job and trigger events; the Log setter keeps their logger the
        /// same as this manager's.
        /// </summary>
        private readonly LoggingJobHistoryPlugin _loggingJobPlugin = new LoggingJobHistoryPlugin();
        private readonly LoggingTriggerHistoryPlugin _loggingTriggerPlugin = new LoggingTriggerHistoryPlugin();

        /// <summary>
        /// Weak references keep a registered listener, such as a closed form, from being held
        /// alive; dead entries are skipped in StateChange but are never removed.
        /// </summary>
        private readonly List<WeakReference> _listenerList = new List<WeakReference>();

        private JobManager()
        {
            ISchedulerFactory schedulerFactory = new StdSchedulerFactory();
            // The scheduler is obtained but not started here; Start does that.
            this._scheduler = schedulerFactory.GetScheduler();
            this.Name = this.GetType().Name;
            _loggingJobPlugin.Initialize(this.Name, this._scheduler);
            _loggingTriggerPlugin.Initialize(this.Name, this._scheduler);
            // Assigned after the plugins are initialised because the setter pushes the logger into
            // both plugins.
            this.Log = LogManager.GetLogger(typeof(JobManager));
        }

        public ILog Log
        {
            get
            {
                return _log;
            }
            set
            {
                _log = value;
                this._loggingJobPlugin.Log = value;
                this._loggingTriggerPlugin.Log = value;
            }
        }

        /// <summary>
        /// If a detail with the same key is already scheduled, that detail is kept, its stored AJob
        /// is swapped for this one, and the trigger is scheduled or replaced by key. Otherwise the
        /// new detail and trigger are scheduled together. So calling Add twice for the same job
        /// name and group updates the entry rather than adding a duplicate.
        /// </summary>
        public void Add(AJob job)
        {
            lock (Sync)
            {
                var trigger = job.CreateTrigger();
                var jobDetail = job.CreateJobDetail();

                var oldjobDetail = _scheduler.GetJobDetail(jobDetail.Key);
                if (oldjobDetail != null)
                {
                    SetJob(oldjobDetail, job);
                    _scheduler.AddJob(oldjobDetail, true, true);
                    var oldTrigger = _scheduler.GetTrigger(trigger.Key);
                    if (oldTrigger == null)
                    {
                        // Scheduling the trigger alone works because the trigger names the job's
                        // key, and that job already exists.
                        _scheduler.ScheduleJob(trigger);
                    }
                    else
                    {
                        // Replaces the existing trigger that has the same key with the new one.
                        _scheduler.RescheduleJob(trigger.Key, trigger);
                    }
                }
                else
                {
                    SetJob(jobDetail, job);
                    _scheduler.ScheduleJob(jobDetail, trigger);
                }
            }
        }

        /// <summary>
        /// Keys come from freshly built detail and trigger objects, so this relies on
        /// CreateJobDetail and CreateTrigger producing the same names and groups on every call. The
        /// running execution is interrupted and then the trigger is removed.
        /// </summary>
        public void Remove(AJob job)
        {
            lock (Sync)
            {
                var jobDetail = job.CreateJobDetail();
                _scheduler.Interrupt(jobDetail.Key);
                _scheduler.UnscheduleJob(job.CreateTrigger().Key);
            }
        }

        public IList<AJob> GetAllRunningJobs()
        {
            // Each executing context is mapped back to the AJob in its data map; a context whose
            // map holds no AJob appears as null.
            return _scheduler.GetCurrentlyExecutingJobs().Select(GetJobBuilder).ToList();
        }

        public void PauseJob(AJob job)
        {
            lock (Sync)
            {
                var jobDetail = job.CreateJobDetail();
                // Returns quietly when the job is not scheduled; otherwise Quartz pauses all of
                // the job's triggers.
                if (_scheduler.GetJobDetail(jobDetail.Key) == null) return;
                _scheduler.PauseJob(jobDetail.Key);
            }
        }

        /// <summary>
        /// 回复任务调度
        /// </summary>
        /// <param name="job"></param>
        public void ResumeJob(AJob job)
        {
            lock (Sync)
            {
                var jobDetail = job.CreateJobDetail();
                // Same not-scheduled check as PauseJob, then all of the job's triggers resume.
                if (_scheduler.GetJobDetail(jobDetail.Key) == null) return;
                _scheduler.ResumeJob(jobDetail.Key);
            }
        }

        /// <summary>
        /// Unlike Remove, this only interrupts the current run and leaves the trigger scheduled, so
        /// the job can fire again.
        /// </summary>
        public void Stop(AJob job)
        {
            lock (Sync)
            {
                var trigger = job.CreateTrigger();
                var jobDeatail = job.CreateJobDetail();
                if (trigger == null) return;
                if (_scheduler.GetJobDetail(jobDeatail.Key) == null) return;
                _scheduler.Interrupt(jobDeatail.Key);
            }
        }

        public void Quit(bool waitForTaskToComplete)
        {
            // Does nothing if already shut down; passing true blocks until running jobs finish.
            if (_scheduler.IsShutdown) return;
            _scheduler.Shutdown(waitForTaskToComplete);
        }

        public void Start()
        {
            // Repeated calls do nothing once the scheduler has started.
            if (_scheduler.IsStarted) return;
            _scheduler.Start();
        }

        public string Name { get; private set; }

        private AJob GetJob(IJobDetail jobDetail)
        {
            // Returns null when the map has no "Object" entry or when that entry is not an AJob.
            return jobDetail.JobDataMap.Get("Object") as AJob;
        }

        private void SetJob(IJobDetail jobDetail, AJob job)
        {
            // Unsubscribing first means repeated SetJob calls with the same AJob attach
            // StateChanged only once.
            job.PropertyChanged -= StateChanged;
            if (GetJob(jobDetail) != null)
            {
                // The indexer is used for an existing entry because the dictionary Add would throw
                // on a duplicate key.
                jobDetail.JobDataMap["Object"] = job;
            }
            else
            {
                jobDetail.JobDataMap.Add("Object", job);
            }

            job.PropertyChanged += StateChanged;
        }

        private void StateChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to EnumJobExcuteState are forwarded. The name comes from an expression,
            // so renaming the property keeps this comparison correct.
            if (e.PropertyName != ReflectUtil.GetPropertyName<AJob>(o => o.EnumJobExcuteState)) return;
            var job = (AJob)sender;
            StateChange(job, new JobExcuteStateChangedEventArgs(job.EnumJobExcuteState, null));
        }


        private void StateChange(AJob job, JobExcuteStateChangedEventArgs args)
        {
            // Listeners are called in parallel through PLINQ, so the order in which they are
            // notified is not fixed. A copy taken under the lock is walked, so a listener that
            // registers meanwhile does not change the list being read.
            List<WeakReference> listeners;
            lock (_listenerList) listeners = _listenerList.ToList();
            listeners.AsParallel().ForAll(o =>
            {
                if (!o.IsAlive) return;
                // Target is read once: a listener collected after the IsAlive check gives null.
                var listener = o.Target as IJobExcuteStateChangedKListener;
                if (listener == null) return;
                var c = listener as Control;
                if (c != null)
                {
                    // A disposed control can't be invoked, so it is skipped.
                    if (c.IsDisposed)
                    {
                        return;
                    }
                    // Invoke blocks the worker thread until the UI thread has run the callback.
                    c.Invoke((MethodInvoker)delegate { listener.StateChanged(job, args); });
                }
                else
                {
                    listener.StateChanged(job, args);
                }
            });
        }

        public void RegisterLitener(IJobExcuteStateChangedKListener listener)
        {
            // Only a weak reference is stored, so the caller must keep its own reference or the
            // listener stops being notified. Registering the same listener twice leads to two
            // calls per change.
            lock (_listenerList) _listenerList.Add(new WeakReference(listener));
        }

        public AJob GetJobBuilder(IJobExecutionContext context)
        {
            return GetJob(context.JobDetail);
        }

        /// <summary>
        /// Returns null when the job is not scheduled; otherwise the state is read from the AJob
        /// stored in the scheduler, not from the instance passed in.
        /// </summary>
        public EnumJobExcuteState? GetJobExcuteState(AJob job)
        {
            var jobDetail = job.CreateJobDetail();
            jobDetail = this._scheduler.GetJobDetail(jobDetail.Key);
            if (jobDetail == null) return null;
            return this.GetJob(jobDetail).EnumJobExcuteState;
        }
    }
}
