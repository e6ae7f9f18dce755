/*
 * Stand-in for the Slyce.Common logging library (not served by any registry): Log.Write hands the
 * message on to log4net.
 */
namespace Slyce.Common
{
    public static class Log
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Log));

        public static void Write(Verbosity verbosity, string message)
        {
            Logger.Info(message);
        }
    }
}
