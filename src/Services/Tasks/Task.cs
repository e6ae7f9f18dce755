/*
 * Wraps one ScheduleTask and runs it. Execute creates a fresh instance of the task's Type and
 * calls its Execute. When guarding is on, it stamps LastStartUtc before the run, LastSuccessUtc
 * after a clean run and LastEndUtc in every case, so an overlapping call sees the unfinished run
 * and returns. Exceptions from the job are swallowed unless the caller asks for them to be
 * rethrown, and Enabled can be overridden per wrapper but otherwise follows the ScheduleTask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Manager.Helpers;

namespace Manager.Services.Tasks
{
    public class Task
    {
        private bool? _enabled;
        private readonly ScheduleTask _task;

        public Task(ScheduleTask task)
        {
            _task = task;
        }

        private void ExecuteTask()
        {
            // A new job object is created for each run, so no instance state carries over between
            // runs.
            var task = (IScheduleTask)Activator.CreateInstance(ScheduleTask.Type);

            task.Execute();
        }

        protected virtual bool IsTaskAlreadyRunning(ScheduleTask scheduleTask)
        {
            // A run counts as in progress when a start is recorded with no end, or when the start
            // is newer than the end. Example: a start at 10:00:05 with a last end at 10:00:01
            // means a run is still going, so Execute returns without running.
            if (scheduleTask.LastStartUtc.HasValue
                && (!scheduleTask.LastEndUtc.HasValue || scheduleTask.LastStartUtc > scheduleTask.LastEndUtc))
                return true;

            return false;
        }

        public void Execute(bool throwException = false, bool ensureRunOncePerPeriod = true)
        {
            var scheduleTask = ScheduleTask;
            if (scheduleTask == null)
                return;

            if (ensureRunOncePerPeriod)
            {
                if (IsTaskAlreadyRunning(scheduleTask))
                {
                    return;
                }

                scheduleTask.LastStartUtc = DateTime.UtcNow;

            }
            try
            {
                ExecuteTask();

                if (ensureRunOncePerPeriod)
                {
                    scheduleTask.LastSuccessUtc = DateTime.UtcNow;
                }
            }
            catch (Exception exc)
            {
                // With throwException false the failure is dropped and LastSuccessUtc keeps its
                // earlier value; finally still stamps LastEndUtc, so later calls are not blocked.
                if (throwException)
                    throw;
            }
            finally
            {
                if (ensureRunOncePerPeriod)
                {
                    scheduleTask.LastEndUtc = DateTime.UtcNow;
                }
            }
        }

        public ScheduleTask ScheduleTask
        {
            get { return _task; }
        }

        public bool Enabled
        {
            get
            {
                // When no override has been set, the ScheduleTask's own flag is used.
                if (!_enabled.HasValue)
                    return _task.Enabled;

                return _enabled.GetValueOrDefault();

            }
            set { _enabled = value; }
        }

        private Type GetTaskType(Assembly a)
        {
            return a.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IScheduleTask).IsAssignableFrom(t));
        }
    }
}
