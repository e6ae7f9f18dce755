/*
 * What a unit on the map is: troops, or scouts.
 */
namespace Manager.Entity.Units
{
    public enum UnitType
    {
        Troops,
        Scout,
        Large_Scout
    }
}
