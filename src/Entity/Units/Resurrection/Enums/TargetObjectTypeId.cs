/*
 * Identifies the kind of object a unit targets. Negative, implicit and far-off values are mixed,
 * so read each member's number carefully.
 */
namespace Manager.Entity.Units.Resurrection.Enums
{
    public enum TargetObjectTypeId
    {
        UNDEFINED = -1,
        /// <summary>
        /// NONE takes the implicit value -1 + 1 = 0, while BUNKER is -4. From SECTOR = 1 the
        /// members count up to FUTURE_INFESTATION at 11, and FUTURE_DYNAMIC_MINES is 999.
        /// </summary>
        NONE,
        BUNKER = -4,
        SECTOR = 1,
        RAID_LOCATION,
        MINE,
        TOWER,
        DYNAMIC_MINES,
        ALLIANCE_CITY,
        WONDER,
        HERO_MONSTER,
        EXTERNAL_SLOT,
        GENERAL_MONSTER,
        FUTURE_INFESTATION,
        FUTURE_DYNAMIC_MINES = 999
    }
}
