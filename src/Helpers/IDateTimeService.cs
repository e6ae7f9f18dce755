/*
 * The current time, for the commands that compare dates.
 */
namespace Manager.Helpers
{
    public interface IDateTimeService
    {
        System.DateTime UtcNow { get; }
    }
}
