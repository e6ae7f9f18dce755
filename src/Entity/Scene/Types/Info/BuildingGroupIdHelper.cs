/*
 * Classifies BuildingGroupId values as functional, decor or able to stand on walls, using fixed
 * case lists; any value not listed gives false.
 */
namespace Manager.Entity.Scene.Types.Info
{
    public class BuildingGroupIdHelper
    {
        public static bool IsFunctional(BuildingGroupId value)
        {
            switch (value)
            {
                case BuildingGroupId.ADMINISTRATIVE:
                case BuildingGroupId.RESOURCE:
                case BuildingGroupId.MILITARY:
                case BuildingGroupId.ORE:
                case BuildingGroupId.SERVER_BLACK_MARKET:
                    return true;
            }
            return false;
        }

        public static bool IsDecor(BuildingGroupId value)
        {
            // DECOR_FOR_WALLS is not included here, while DECOR_FOR_SECTOR_AND_WALLS also passes
            // CanStandOnWalls, so one value can be both decor and wall-placeable.
            return value == BuildingGroupId.DECOR_FOR_LAND || value == BuildingGroupId.DECOR_FOR_SECTOR ||
                   value == BuildingGroupId.DECOR_FOR_SECTOR_AND_WALLS || value == BuildingGroupId.HIDDEN;
        }

        public static bool CanStandOnWalls(BuildingGroupId value)
        {
            return value == BuildingGroupId.DECOR_FOR_WALLS || value == BuildingGroupId.DECOR_FOR_SECTOR_AND_WALLS;
        }
    }
}
