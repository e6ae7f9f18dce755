/*
 * Logs (at debug level) the time each step took since the previous one.
 */
using System.Diagnostics;
using log4net;

namespace Manager.Helpers
{
    public class StopWatchWrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(StopWatchWrapper));
        private readonly Stopwatch _watch = Stopwatch.StartNew();

        public void Measure(string step)
        {
            if (Log.IsDebugEnabled) Log.Debug(step + ": " + _watch.ElapsedMilliseconds + " ms");
            _watch.Restart();
        }
    }
}
