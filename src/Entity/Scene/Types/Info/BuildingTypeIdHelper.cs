/*
 * Holds fixed lists of building type IDs grouped by family and answers membership and
 * classification questions about a building type. Each list sits behind a property that builds it
 * on the first read and then returns that same instance on every later read. Because of this, a
 * caller that adds to or removes from a returned list changes what every later reader sees, and
 * IsTower and IsTurrets also see the change. IsTower and IsTurrets search those lists linearly.
 * IsResource uses a switch instead, and IsFutureBuilding tests raw integer ranges without going
 * through BuildingTypeId at all.
 */
using System.Collections.Generic;

namespace Manager.Entity.Scene.Types.Info
{
    public class BuildingTypeIdHelper
    {
        /// <summary>
        /// Each backing field stays null until its property is first read, and nothing here resets
        /// it afterwards.
        /// </summary>
        private static List<BuildingTypeId> _buildingIdsRepairRobot;
        private static List<BuildingTypeId> _buildingIdsTurrets;
        private static List<BuildingTypeId> _futureGunTurrets;
        private static List<BuildingTypeId> _buildingIdsMissileTurrets;
        private static List<BuildingTypeId> _buildingsIdsTowers;
        private static List<BuildingTypeId> _futureTowers;
        private static List<BuildingTypeId> _buildingIdsDetectors;

        /// <summary>
        /// Holds one entry but follows the same build-on-first-read pattern as the larger families.
        /// </summary>
        public static List<BuildingTypeId> BuildingIdsRepairRobot => _buildingIdsRepairRobot ?? (_buildingIdsRepairRobot =
            new List<BuildingTypeId>
            {
                BuildingTypeId.RobotRepair
            });

        /// <summary>
        /// Ten regular gun turret levels plus the four future gun turrets, which also appear in
        /// FutureGunTurrets, so one type can belong to both lists.
        /// </summary>
        public static List<BuildingTypeId> BuildingIdsTurrets => _buildingIdsTurrets ?? (_buildingIdsTurrets =
            new List<BuildingTypeId>
            {
                BuildingTypeId.GunTurrets,
                BuildingTypeId.GunTurrets2,
                BuildingTypeId.GunTurrets3,
                BuildingTypeId.GunTurrets4,
                BuildingTypeId.GunTurrets5,
                BuildingTypeId.GunTurrets6,
                BuildingTypeId.GunTurrets7,
                BuildingTypeId.GunTurrets8,
                BuildingTypeId.GunTurrets9,
                BuildingTypeId.GunTurrets10,
                BuildingTypeId.FutureGunTurrets,
                BuildingTypeId.FutureGunTurrets2,
                BuildingTypeId.FutureGunTurrets3,
                BuildingTypeId.FutureGunTurrets4
            });

        /// <summary>
        /// A subset of BuildingIdsTurrets, but the two properties build separate list instances, so
        /// editing one does not change the other.
        /// </summary>
        public static List<BuildingTypeId> FutureGunTurrets => _futureGunTurrets ?? (_futureGunTurrets =
            new List<BuildingTypeId>
            {
                BuildingTypeId.FutureGunTurrets,
                BuildingTypeId.FutureGunTurrets2,
                BuildingTypeId.FutureGunTurrets3,
                BuildingTypeId.FutureGunTurrets4
            });

        /// <summary>
        /// Ten regular and four future missile turret types; this is the only list that IsTurrets
        /// searches.
        /// </summary>
        public static List<BuildingTypeId> BuildingIdsMissileTurrets => _buildingIdsMissileTurrets ??
                                                                        (_buildingIdsMissileTurrets =
                                                                            new List<BuildingTypeId>
                                                                            {
                                                                                BuildingTypeId.MissileTurrets,
                                                                                BuildingTypeId.MissileTurrets2,
                                                                                BuildingTypeId.MissileTurrets3,
                                                                                BuildingTypeId.MissileTurrets4,
                                                                                BuildingTypeId.MissileTurrets5,
                                                                                BuildingTypeId.MissileTurrets6,
                                                                                BuildingTypeId.MissileTurrets7,
                                                                                BuildingTypeId.MissileTurrets8,
                                                                                BuildingTypeId.MissileTurrets9,
                                                                                BuildingTypeId.MissileTurrets10,
                                                                                BuildingTypeId.FutureMissileTurrets,
                                                                                BuildingTypeId.FutureMissileTurrets2,
                                                                                BuildingTypeId.FutureMissileTurrets3,
                                                                                BuildingTypeId.FutureMissileTurrets4
                                                                            });

        /// <summary>
        /// Fifteen entries: WallLevel4TowerBlue alongside WallLevel4Tower, and the four future
        /// towers that also make up FutureTowers.
        /// </summary>
        public static List<BuildingTypeId> BuildingsIdsTowers => _buildingsIdsTowers ?? (_buildingsIdsTowers =
            new List<BuildingTypeId>
            {
                BuildingTypeId.WallLevel1Tower,
                BuildingTypeId.WallLevel2Tower,
                BuildingTypeId.WallLevel3Tower,
                BuildingTypeId.WallLevel4Tower,
                BuildingTypeId.WallLevel4TowerBlue,
                BuildingTypeId.WallLevel5Tower,
                BuildingTypeId.WallLevel6Tower,
                BuildingTypeId.WallLevel7Tower,
                BuildingTypeId.WallLevel8Tower,
                BuildingTypeId.WallLevel9Tower,
                BuildingTypeId.WallLevel10Tower,
                BuildingTypeId.FutureTower,
                BuildingTypeId.FutureTower2,
                BuildingTypeId.FutureTower3,
                BuildingTypeId.FutureTower4
            });

        /// <summary>
        /// A subset of BuildingsIdsTowers held in its own list instance, so the two lists can drift
        /// apart if a caller edits one of them.
        /// </summary>
        public static List<BuildingTypeId> FutureTowers => _futureTowers ?? (_futureTowers = new List<BuildingTypeId>
        {
            BuildingTypeId.FutureTower,
            BuildingTypeId.FutureTower2,
            BuildingTypeId.FutureTower3,
            BuildingTypeId.FutureTower4
        });

        /// <summary>
        /// Ten detector levels, with no future variants in the list.
        /// </summary>
        public static List<BuildingTypeId> BuildingIdsDetectors => _buildingIdsDetectors ??
                                                                   (_buildingIdsDetectors =
                                                                       new List<BuildingTypeId>
                                                                       {
                                                                           BuildingTypeId.Detectors,
                                                                           BuildingTypeId.Detectors2,
                                                                           BuildingTypeId.Detectors3,
                                                                           BuildingTypeId.Detectors4,
                                                                           BuildingTypeId.Detectors5,
                                                                           BuildingTypeId.Detectors6,
                                                                           BuildingTypeId.Detectors7,
                                                                           BuildingTypeId.Detectors8,
                                                                           BuildingTypeId.Detectors9,
                                                                           BuildingTypeId.Detectors10
                                                                       });

        /// <summary>
        /// Membership test against BuildingsIdsTowers. The lookup is a linear search, and reading
        /// the property builds the list on first use.
        /// </summary>
        public static bool IsTower(BuildingTypeId value)
        {
            return BuildingsIdsTowers.IndexOf(value) > -1;
        }

        /// <summary>
        /// Searches only BuildingIdsMissileTurrets, so gun turrets from BuildingIdsTurrets, future
        /// gun turrets included, return false.
        /// </summary>
        public static bool IsTurrets(BuildingTypeId value)
        {
            return BuildingIdsMissileTurrets.IndexOf(value) > -1;
        }

        public static bool IsResource(BuildingTypeId value)
        {
            // Ten resource building types share the true branch; any other value, including an
            // enum value with no name, falls to default and returns false.
            switch (value)
            {
                case BuildingTypeId.UraniumMine:
                case BuildingTypeId.TitaniumShaft:
                case BuildingTypeId.HousingEstate:
                case BuildingTypeId.Warehouse:
                case BuildingTypeId.Bank:
                case BuildingTypeId.FuturePlasmaMine:
                case BuildingTypeId.FutureIncreasePlasmaProduction:
                case BuildingTypeId.FuturePlasmaStorage:
                case BuildingTypeId.FutureWarehouse:
                case BuildingTypeId.FutureBank:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Takes a raw int rather than a BuildingTypeId. Because &amp;&amp; binds tighter than ||,
        /// the test reads as 810 to 838 inclusive, or exactly 1001, or exactly 160. For example,
        /// 838 and 160 return true, while 839 and 1000 return false.
        /// </summary>
        public static bool IsFutureBuilding(int value)
        {
            return value >= 810 && value <= 838 || value == 1001 || value == 160;
        }
    }
}
