/*
 * The log that the map's mediators write to (log4net, under the writer's name).
 */
using log4net;

namespace Manager.Services.Core
{
    public static class CoreLogger
    {
        public static void LogDebug(string name, string message, params object[] args)
        {
            LogManager.GetLogger(name).DebugFormat(message, args);
        }

        public static void LogInfo(string name, string message, params object[] args)
        {
            LogManager.GetLogger(name).InfoFormat(message, args);
        }
    }
}
