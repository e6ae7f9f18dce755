/*
 * Writes structured entries to log4net as JSON, and keeps the last ones for the views.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using log4net;
using Manager.Services.Log;

namespace Manager.Services.Logging
{
    public class LogService : ILogService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LogService));
        private static readonly List<string> Entries = new List<string>();

        public static IList<string> LastEntries
        {
            get { lock (Entries) return Entries.ToArray(); }
        }

        public void Log(object entry)
        {
            // An exception's object graph loops back on itself; its type, message and stack stand
            // for it.
            var ex = entry as System.Exception;
            if (ex != null)
                entry = new { Exception = ex.GetType().FullName, ex.Message, ex.StackTrace };
            var text = new JavaScriptSerializer().Serialize(entry);
            lock (Entries)
            {
                Entries.Add(text);
                if (Entries.Count > 1000)
                    Entries.RemoveAt(0);
            }
            Logger.Info(text);
        }

        public void LogOccupationStart(OccupationLog occupationLog)
        {
            Log(new { OccupationStart = occupationLog });
        }
    }
}
