/*
 * Writes structured entries (command, tags, variables, message) to the program's log.
 */
namespace Manager.Services.Logging
{
    public interface ILogService
    {
        void Log(object entry);
    }
}
