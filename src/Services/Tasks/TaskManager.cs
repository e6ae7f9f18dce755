/*
 * A singleton that owns one TaskThread per scheduled job. Initialize must run before Start: it
 * resolves IScheduleTaskService, orders the jobs by period with the shortest first and wraps each
 * one. Start calls InitTimer on every wrapper and Stop disposes them.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Dependency;

namespace Manager.Services.Tasks
{
    public class TaskManager
    {
        private static readonly TaskManager _instance = new TaskManager();

        private readonly List<TaskThread> _taskThreads = new List<TaskThread>();
        /// <summary>
        /// The constructor is private, so the static instance exposed by Instance is the only one.
        /// </summary>
        private TaskManager()
        {
        }

        public void Initialize()
        {
            this._taskThreads.Clear();

            var taskService = DependencyResolver.Resolve<IScheduleTaskService>();
            var scheduleTasks = taskService.GetAllTasks();

            scheduleTasks = scheduleTasks
                .OrderBy(x => x.Seconds)
                .ToList();

            foreach (var scheduleTask in scheduleTasks)
                _taskThreads.Add(new TaskThread(scheduleTask));

        }

        public void Start()
        {
            foreach (var taskThread in _taskThreads)
            {
                taskThread.InitTimer();
            }
        }

        public void Stop()
        {
            foreach (var taskThread in _taskThreads)
                taskThread.Dispose();
        }
        public static TaskManager Instance
        {
            get { return _instance; }
        }

        public IList<TaskThread> TaskThreads
        {
            get { return _taskThreads; }
        }
    }
}
