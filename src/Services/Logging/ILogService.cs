/*
 * Writes structured entries (command, tags, variables, message) to the program's log, and the
 * occupation log's entries.
 */
using Manager.Services.Log;

namespace Manager.Services.Logging
{
    public interface ILogService
    {
        void Log(object entry);

        void LogOccupationStart(OccupationLog occupationLog);
    }
}
