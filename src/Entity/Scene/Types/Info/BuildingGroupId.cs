/*
 * Building groups count up from NONE at -1, so ADMINISTRATIVE is 0 and DECOR_FOR_LAND is 7.
 */
namespace Manager.Entity.Scene.Types.Info
{
    public enum BuildingGroupId
    {
        NONE = -1,
        ADMINISTRATIVE,
        MILITARY,
        DEFENSIVE,
        RESOURCE,
        DECOR_FOR_SECTOR,
        DECOR_FOR_WALLS,
        DECOR_FOR_SECTOR_AND_WALLS,
        DECOR_FOR_LAND,
        Extension = 10,
        SERVER_BLACK_MARKET = 8,
        /// <summary>
        /// The implicit value is 9, one past SERVER_BLACK_MARKET, not one past Extension.
        /// </summary>
        ORE,
        ROBOTS = 11,
        HIDDEN = 100
    }
}
