/*
 * Runs one scheduled job on a timer: the first run InitSeconds after InitTimer, then one every
 * Seconds. Each run goes through Task, which skips a run while the last one is still going.
 */
using System;
using System.Threading;

namespace Manager.Services.Tasks
{
    public class TaskThread : IDisposable
    {
        private readonly Task _task;
        private Timer _timer;

        public TaskThread(ScheduleTask scheduleTask)
        {
            _task = new Task(scheduleTask);
        }

        public ScheduleTask ScheduleTask => _task.ScheduleTask;

        public void InitTimer()
        {
            _timer?.Dispose();
            _timer = new Timer(_ => Run(), null, ScheduleTask.InitSeconds * 1000, ScheduleTask.Seconds * 1000);
        }

        private void Run()
        {
            if (_task.Enabled)
                _task.Execute();
        }

        public void Dispose()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
