/*
 * Filters units by owner; the values are powers of two with Any at -1, but the enum has no Flags
 * attribute.
 */
namespace Manager.Entity.Units.Filters
{
    public enum UnitFilterOwnerId
    {
        Any = -1,
        ThisUser = 1,
        Ally = 2,
        Enemy = 4
    }
}
