/*
 * Labels where a change in gold money comes from, splitting the members by the sign of their
 * value. Members with negative values run from -1 to -44, and members with positive values run
 * from 1 to 14. No member uses 0.
 */
namespace Manager.Entity.Stats
{
    /// <summary>
    /// The negative range skips -41 and -42, so after InventoryStorageSlotBuying (-43) the next
    /// member is BoostResourcesFuturePlasma at -44. Casting -41, -42 or 0 gives a value with no
    /// name.
    /// </summary>
    public enum GoldMoneySourceType
    {
        TroopsPurchaseOrUpgrade = -1,
        BuildingPurchaseOrUpgrade = -2,
        TechnologyPurchaseOrUpgrade = -3,
        DefensiveOrDecorPurchase = -4,
        Boost = -5,
        BoostInstantBuilding = -6,
        BoostInstantTechnology = -7,
        BoostInstantTroopsOrder = -8,
        BoostInstantTroopsQueue = -9,
        BoostResourcesTitanite = -10,
        BoostResourcesUranium = -11,
        BoostResourcesMoney = -12,
        BoostResourcesConsumptionTitanite = -13,
        BoostResourcesConsumptionUranium = -14,
        BoostResourcesConsumptionMoney = -15,
        TroopsResurrection = -16,
        PurchaseInBlackMarket = -17,
        AllianceCreation = -18,
        ArtifactStorageSlotPurchase = -19,
        ArtifactActiveSlotPurchase = -20,
        SectorExtension = -21,
        InstantTroopsReturn = -22,
        ConstructionWorkers = -23,
        AllianceExtension = -24,
        DrawingPurchase = -25,
        AllianceRename = -26,
        TowerUpgrade = -27,
        FlagPurchase = -28,
        SkillTreeDiscard = -29,
        ResourceConversion = -30,
        BlackMarketData = -31,
        BoostDailyQuest = -32,
        BoostInstantSkill = -33,
        BoostInstantItemPowdering = -34,
        BoostInstantItemUpgrade = -35,
        AllianceCityRename = -36,
        AllianceCityCash = -37,
        AllianceCityBuyTechPoints = -38,
        AllianceCityBoost = -39,
        AllianceCityBoostTechnology = -40,
        InventoryStorageSlotBuying = -43,
        BoostResourcesFuturePlasma = -44,
        /// <summary>
        /// The positive members start here and rise one by one. CompensationRoadsOverlap at 14 is
        /// the highest.
        /// </summary>
        Quest = 1,
        BankPurchase = 2,
        WeeklyBonus = 3,
        TopRating = 4,
        FriendsInvitation = 5,
        CollectionFromMine = 6,
        Npp = 7,
        TrialPay = 8,
        Compensation = 9,
        Refund = 10,
        PersonalAchievement = 11,
        LevelUp = 12,
        CollectionFromDynamicResourceMine = 13,
        CompensationRoadsOverlap = 14
    }
}
