/*
 * Map object types; implicit 0 and 1, then explicit 2 and 222.
 */
namespace Manager.Entity.Units
{
    public enum MapObjectTypeId
    {
        USER_OR_LOCATION,
        RAID_LOCATION,
        GENERAL_MONSTER = 2,
        GENERAL_TOWER_MONSTER = 222
    }
}
