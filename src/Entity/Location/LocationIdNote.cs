/*
 * Asks for the units in a location (Body is its id) for the tab that sent it (SenderId),
 * optionally only the account's own units.
 */
namespace Manager.Entity.Location
{
    public class LocationIdNote
    {
        public int Body { get; set; }
        public string SenderId { get; set; }
        public bool ShowOwnUnits { get; set; }
    }
}
