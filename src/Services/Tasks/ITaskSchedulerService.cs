using System;
using System.Collections.Generic;

namespace Manager.Services.Tasks
{
    /// <summary>
    /// A task that can be executed by the scheduler.
    /// </summary>
    public interface IScheduleTask
    {
        /// <summary>
        /// Executes the task.
        /// </summary>
        void Execute();
    }

    /// <summary>
    /// Service interface for managing scheduled tasks
    /// </summary>
    public interface IScheduleTaskService
    {
        /// <summary>
        /// Gets all scheduled tasks
        /// </summary>
        /// <param name="showHidden">Whether to include hidden tasks</param>
        /// <returns>List of scheduled tasks</returns>
        IList<ScheduleTask> GetAllTasks(bool showHidden = false);

        /// <summary>
        /// Updates a scheduled task
        /// </summary>
        /// <param name="task">Task to update</param>
        void UpdateTask(ScheduleTask task);
    }

    /// <summary>
    /// Service interface for timer management
    /// </summary>
    public interface ITimerService
    {
        /// <summary>
        /// Starts the one second timer
        /// </summary>
        void StartOneSecondTimer();

        /// <summary>
        /// Runs the action once the given milliseconds have passed, without blocking the caller
        /// </summary>
        void Wait(int milliseconds, Action action);
    }
}
