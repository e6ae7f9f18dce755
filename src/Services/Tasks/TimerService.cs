/*
 * The program's timers: a one-second tick counter and delayed actions on a pool thread.
 */
using System;
using System.Threading;

namespace Manager.Services.Tasks
{
    public class TimerService : ITimerService
    {
        private Timer _oneSecondTimer;
        private long _seconds;

        public long Seconds => Interlocked.Read(ref _seconds);

        public void StartOneSecondTimer()
        {
            if (_oneSecondTimer == null)
                _oneSecondTimer = new Timer(_ => Interlocked.Increment(ref _seconds), null, 1000, 1000);
        }

        public void Wait(int milliseconds, Action action)
        {
            System.Threading.Tasks.Task.Delay(milliseconds).ContinueWith(t => action());
        }
    }
}
