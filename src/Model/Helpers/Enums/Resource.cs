/*
 * The attributes of a sector that the static data gives: the attack of the sector and of its
 * bunker, and the sector's defence against soldiers, horsemen and missiles.
 */
namespace Manager.Model.Helpers.Enums
{
    public enum Resource
    {
        SectorAtt,
        BunkerAtt,
        SectorDefSoldier,
        SectorDefHorseman,
        SectorDefMissile
    }
}
