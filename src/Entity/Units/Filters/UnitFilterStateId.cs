/*
 * Filters units by state; Moving is 3, equal to Incoming (1) combined bitwise with Outgoing (2).
 */
namespace Manager.Entity.Units.Filters
{
    public enum UnitFilterStateId
    {
        Any = -1,
        Incoming = 1,
        Outgoing = 2,
        InThisSector = 4,
        InOtherSector = 8,
        Moving = 3
    }
}
