/*
 * A point in time (ms since 1970) that the user info sending keeps.
 */
namespace Manager.View.Mediators
{
    public class TimeMark
    {
        public long TimeMs { get; set; }
    }
}
