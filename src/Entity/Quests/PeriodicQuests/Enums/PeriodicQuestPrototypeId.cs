/*
 * Lists the periodic quest prototypes, one member per quest kind, with values running
 * consecutively from 300000 to 300025.
 */
namespace Manager.Entity.Quests.PeriodicQuests.Enums
{
    public enum PeriodicQuestPrototypeId
    {
        /// <summary>
        /// Every member has an explicit number, so reordering or inserting members leaves the
        /// existing integer values unchanged.
        /// </summary>
        BuildBuilding = 300000,
        TrainTroops = 300001,
        LearnTechnologies = 300002,
        LearnSkills = 300003,
        PowderItemHero = 300004,
        JoinAlliance = 300005,
        WinRaidLocation = 300006,
        EarningExperience = 300007,
        ActivateVipStatus = 300008,
        EffectuationQuests = 300009,
        PvpBattlePowerPoints = 300010,
        RaidLocationBattlePowerPoints = 300011,
        UpgradeInventoryItem = 300012,
        IntelligenceMapObject = 300013,
        RobberyResource = 300014,
        CollectScrews = 300015,
        CollectResourceDynamicMine = 300016,
        BattlePowerPoint = 300017,
        DepositGoldMoney = 300018,
        AllianceHelpResponse = 300019,
        RegisteredFriend = 300020,
        AllianceMissionRating = 300021,
        TopRating = 300022,
        PerformPack = 300023,
        ActivateDragon = 300024,
        /// <summary>
        /// The next free consecutive value after this member is 300026.
        /// </summary>
        KillDragonMonster = 300025,
    }
}
