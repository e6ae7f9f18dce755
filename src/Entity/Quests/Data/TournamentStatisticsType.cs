/*
 * Numbers tournament statistic kinds: None at -1, the rest at 1 to 12, and UpgradeTechAndBuildings
 * at 76.
 */
namespace Manager.Entity.Quests.Data
{
  public enum TournamentStatisticsType
  {
    None = -1, // 0xFFFFFFFF
    PvP = 1,
    PvE = 2,
    TroopsTrained = 3,
    ResourcesRobbed = 4,
    TowerTroopsKilled = 5,
    BuildingsFinished = 6,
    TechnologiesFinished = 7,
    ExperienceGained = 8,
    DynamicMinePvPAvp = 9,
    DynamicMineResourcesCollected = 10, // 0x0000000A
    /// <summary>
    /// Declared before DynamicMinePvP but valued 12, because the initializers set the values, not
    /// the order.
    /// </summary>
    DynamicMineResourcesCollectedAvp = 12, // 0x0000000C
    DynamicMinePvP = 11, // 0x0000000B
    UpgradeTechAndBuildings = 76, // 0x0000004C
  }
}
