/*
 * Supplies a fixed in-memory list of scheduled jobs, which TaskManager reads at Initialize to
 * build one TaskThread per entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Manager.Controller.Send;

namespace Manager.Services.Tasks
{
    public class ScheduleTaskService : IScheduleTaskService
    {
        private IEnumerable<ScheduleTask> _tasks;

        public ScheduleTaskService()
        {
            _tasks = new List<ScheduleTask>
            {
                new ScheduleTask
                {
                    // The only entry runs AutoSendTroopsCommand on a 55-second period.
                    Enabled = true,
                    Name = "AutoSendTroops",
                    Type = typeof(AutoSendTroopsCommand),
                    Seconds = 55
                }
            };
        }

        public virtual IList<ScheduleTask> GetAllTasks(bool showHidden = false)
        {
            // Returns a new list on every call, so callers can sort or change it without touching
            // the stored sequence.
            return _tasks.ToList();
        }

        public virtual void UpdateTask(ScheduleTask task)
        {
        }
    }
}
