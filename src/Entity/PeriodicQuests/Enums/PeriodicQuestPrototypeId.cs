namespace Manager.Entity.PeriodicQuests.Enums
{
  /// <summary>
  /// Ids run in sequence from 300000, which is QuestPrototypeId.PeriodicMinPrototypeId, and must
  /// stay below PeriodicMaxPrototypeId at 310000. The last id here is 300025.
  /// </summary>
  public enum PeriodicQuestPrototypeId
  {
    BuildBuilding = 300000, // 0x000493E0
    TrainTroops = 300001, // 0x000493E1
    LearnTechnologies = 300002, // 0x000493E2
    LearnSkills = 300003, // 0x000493E3
    PowderItemHero = 300004, // 0x000493E4
    JoinAlliance = 300005, // 0x000493E5
    WinRaidLocation = 300006, // 0x000493E6
    EarningExperience = 300007, // 0x000493E7
    ActivateVipStatus = 300008, // 0x000493E8
    EffectuationQuests = 300009, // 0x000493E9
    PvpBattlePowerPoints = 300010, // 0x000493EA
    RaidLocationBattlePowerPoints = 300011, // 0x000493EB
    UpgradeInventoryItem = 300012, // 0x000493EC
    IntelligenceMapObject = 300013, // 0x000493ED
    RobberyResource = 300014, // 0x000493EE
    CollectScrews = 300015, // 0x000493EF
    CollectResourceDynamicMine = 300016, // 0x000493F0
    BattlePowerPoint = 300017, // 0x000493F1
    DepositGoldMoney = 300018, // 0x000493F2
    AllianceHelpResponse = 300019, // 0x000493F3
    RegisteredFriend = 300020, // 0x000493F4
    AllianceMissionRating = 300021, // 0x000493F5
    TopRating = 300022, // 0x000493F6
    PerformPack = 300023, // 0x000493F7
    ActivateDragon = 300024, // 0x000493F8
    KillDragonMonster = 300025, // 0x000493F9
  }
}
