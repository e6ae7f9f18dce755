/*
 * The clock's current time.
 */
namespace Manager.Helpers
{
    public class DateTimeService : IDateTimeService
    {
        public System.DateTime UtcNow => System.DateTime.UtcNow;
    }
}
