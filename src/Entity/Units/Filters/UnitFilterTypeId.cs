/*
 * Filters units by type; Any and None share -1, so they compare equal.
 */
namespace Manager.Entity.Units.Filters
{
    public enum UnitFilterTypeId
    {
        Any = -1,
        None = -1,
        Troops = 1,
        Trading = 2
    }
}
