/*
 * The marks of the user info sending: messages at or before SendDoNotDelete are kept; those from
 * SendStatus on are not sent yet and kept too.
 */
namespace Manager.View.Mediators
{
    public class UIConfig
    {
        public TimeMark SendDoNotDelete { get; } = new TimeMark();

        public TimeMark SendStatus { get; } = new TimeMark { TimeMs = long.MaxValue };
    }
}
