/*
 * Holds the schedule and run bookkeeping for one periodic job: its name, whether it is enabled,
 * its period in seconds, the job Type to create, and the UTC times of its last start, end and
 * success, which Task reads and writes to tell whether a run is still in progress.
 */
using System;

namespace Manager.Services.Tasks
{
    public class ScheduleTask
    {
        string _name = string.Empty;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        bool _enabled;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        int _seconds;

        public int Seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }

        int _initSeconds;

        public int InitSeconds
        {
            get { return _initSeconds; }
            set { _initSeconds = value; }
        }

        Type _type;

        /// <summary>
        /// Must name a class that implements IScheduleTask and has a public parameterless constructor,
        /// because Task creates it through Activator.CreateInstance and casts it.
        /// </summary>
        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Null until the first guarded run; Task treats a start later than the last end as a run
        /// that is still going.
        /// </summary>
        DateTime? _lastStartUtc = null;

        public DateTime? LastStartUtc
        {
            get { return _lastStartUtc; }
            set { _lastStartUtc = value; }
        }

        DateTime? _lastEndUtc = null;

        public DateTime? LastEndUtc
        {
            get { return _lastEndUtc; }
            set { _lastEndUtc = value; }
        }

        DateTime? _lastSuccessUtc = null;

        public DateTime? LastSuccessUtc
        {
            get { return _lastSuccessUtc; }
            set { _lastSuccessUtc = value; }
        }
    }
}
