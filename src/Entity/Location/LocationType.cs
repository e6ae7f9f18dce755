/*
 * The kinds of place a location is.
 */
namespace Manager.Entity.Location
{
    public enum LocationType
    {
        Plains,
        Forest,
        Hill_Level_1,
        Foundlings,
        Village,
        Own_Alliance_City
    }
}
