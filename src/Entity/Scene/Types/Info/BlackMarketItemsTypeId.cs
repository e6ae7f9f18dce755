/*
 * Gives each black market item type a fixed integer id, covering boosts, resources, chests, keys,
 * VIP items, timed effects, general items and event items. Every member sets its value explicitly,
 * so moving a member within the declaration leaves every id unchanged. Ids are grouped in numeric
 * blocks, and inside many blocks the low digits encode amount, tier, rarity, duration or a Bonus
 * or Black variant. No member is 0, so default(BlackMarketItemsTypeId) has no name. Casting an id
 * not listed here yields an unnamed value that Enum.IsDefined reports as undefined, with no error
 * at the cast.
 */
namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// Ids are grouped in numeric blocks by item family. The order of the members does not follow
    /// the numbers, so look up a value before adding one.
    /// </summary>
    public enum BlackMarketItemsTypeId
    {
        /// <summary>
        /// The three free resource boosts take 200 to 202, and the paid ones follow at 203 in the
        /// same Uran, Titan, Money order, so each paid id is the free id plus 3 (200 gives 203).
        /// </summary>
        Boost_Resources_Uran_Free = 200,
        Boost_Resources_Titan_Free = 201,
        Boost_Resources_Money_Free = 202,

        BOOST_RESOURCES_URAN = 203,
        BOOST_RESOURCES_TITAN = 204,
        BOOST_RESOURCES_MONEY = 205,
        /// <summary>
        /// Future plasma has a paid boost at 206 but no free counterpart, so the plus 3 pairing
        /// stops at 205.
        /// </summary>
        BOOST_RESOURCES_FUTURE_PLASMA = 206,

        /// <summary>
        /// These two members differ only in their D1 and D3 suffix and take consecutive ids.
        /// </summary>
        ResourceBoostUTM25D1 = 250,
        ResourceBoostUTM25D3 = 251,

        /// <summary>
        /// For 3 minutes up to 4 hours, the bonus id is the base id plus 10 (301 to 311 ... 307 to
        /// 317). From 8 hours on, the pairs are 308 with 319 and 309 with 318.
        /// </summary>
        Boost1Minute = 300,

        Boost3Minutes = 301,
        Boost5MinutesBonus = 311,

        Boost5Minutes = 302,
        Boost10MinutesBonus = 312,

        Boost10Minutes = 303,
        Boost15MinutesBonus = 313,

        Boost15Minutes = 304,
        Boost30MinutesBonus = 314,

        Boost30Minutes = 305,
        Boost1HourBonus = 315,

        Boost1Hour = 306,
        Boost4HoursBonus = 316,

        Boost4Hours = 307,
        Boost8HoursBonus = 317,

        Boost8Hours = 308,
        Boost12HoursBonus = 319,

        Boost12Hours = 309,
        Boost1DayBonus = 318,

        /// <summary>
        /// Like Boost1Minute at 300, Boost1Day at 310 has no bonus partner, and no member uses 320.
        /// </summary>
        Boost1Day = 310,

        /// <summary>
        /// Boost15Hours and Boost2Hours sit outside the paired run at 321 and 329 with no bonus
        /// partner, so durations in this block do not follow id order: 2 hours is 329, above 1 day
        /// at 310.
        /// </summary>
        Boost15Hours = 321,

        Boost2Hours = 329,

        /// <summary>
        /// For chests and extractors, each bonus id is listed beside its base item, yet the two are
        /// numbered in separate runs (400 to 404 against 406 to 411).
        /// </summary>
        Gem2ChestsLvl1 = 400,
        Gem2ChestsLvl1Bonus = 406,

        /// <summary>
        /// The bonus is not the base plus one fixed offset. Lvl1 pairs 400 with 406 (plus 6), but
        /// from Lvl2 on each pair is plus 7 (401 with 408, 404 with 411), because 405 belongs to
        /// Chest_Rock and no member uses 407.
        /// </summary>
        Gem2ChestsLvl2Bonus = 408,
        Gem2ChestsLvl2 = 401,

        Gem2ChestsLvl3Bonus = 409,
        Gem2ChestsLvl3 = 402,

        Gem2ChestsLvl2To4Bonus = 410,
        Gem2ChestsLvl2To4 = 403,

        Gem2ChestsLvl3To5Bonus = 411,
        Gem2ChestsLvl3To5 = 404,

        /// <summary>
        /// Each extractor bonus is its base plus 3: 450 gives 453, 451 gives 454 and 452 gives 455.
        /// </summary>
        GemExtractorLvl1To4Bonus = 453,
        GemExtractorLvl1To4 = 450,

        GemExtractorLvl1To8Bonus = 454,
        GemExtractorLvl1To8 = 451,

        GemExtractorLvl1To14Bonus = 455,
        GemExtractorLvl1To14 = 452,

        /// <summary>
        /// The future gem chests take 420 to 422 in one run, and only the first carries a Bonus
        /// name, so no base and bonus pairing exists here.
        /// </summary>
        FutureGem1ChestLvl1Bonus = 420,
        FutureGem2ChestLvl2To4 = 421,
        FutureGem2ChestLvl3To5 = 422,

        /// <summary>
        /// The VIP activator bonuses take 519 to 521 in the order 2 days Lvl0To3, 7 days Lvl7, 7
        /// days Lvl0To3, while their bases are 503, 510 and 504, so no arithmetic turns a base into
        /// its bonus.
        /// </summary>
        VipActivator2DaysLvl0To3Bonus = 519,
        VipActivator2DaysLvl0To3 = 503,

        VipActivator7DaysLvl7Bonus = 520,

        VipActivator7DaysLvl7 = 510,

        VipActivator7DaysLvl0To3Bonus = 521,
        VipActivator7DaysLvl0To3 = 504,

        /// <summary>
        /// Each movement boost bonus is its base plus 2 (700 gives 702, 701 gives 703).
        /// MovementBoost025 at 704 has no bonus partner.
        /// </summary>
        MovementBoost075Bonus = 702,
        MovementBoost075 = 700,

        MovementBoost05Bonus = 703,
        MovementBoost05 = 701,

        MovementBoost025 = 704,

        /// <summary>
        /// Chest_Rock fills 405, the gap between the gem chest bases (400 to 404) and their bonus
        /// run, which starts at 406.
        /// </summary>
        Chest_Rock = 405,
        /// <summary>
        /// Vip_Activator_30m, Vip_Activator_60m and Vip_Activator_1d_bonus take 500, 501 and 502,
        /// so the activator family spreads its durations and bonuses across 500 to 521.
        /// </summary>
        Vip_Activator_30m = 500,

        Vip_Activator_60m = 501,

        /// <summary>
        /// These ids do not rise with the amount: 1 point is 608 and 5 points is 601. Map them by
        /// name, not by their order.
        /// </summary>
        Vip_Points_1 = 608,
        Vip_Points_5 = 601,
        Vip_Points_20 = 607,
        Vip_Points_40 = 605,
        Vip_Points_75 = 602,
        Vip_Points_100 = 606,
        Vip_Points_150 = 603,
        Vip_Points_600 = 604,
        Vip_Points_1000 = 609,
        Vip_Points_5000 = 610,

        Vip_Activator_1d_bonus = 502,

        Slot_Rock = 800,

        /// <summary>
        /// Extractor_1_4 has the same value, 450, as GemExtractorLvl1To4, so the two names are one
        /// enum value. Comparisons cannot tell them apart, a switch with a case for each name does
        /// not compile, and ToString on 450 may return either name.
        /// </summary>
        Extractor_1_4 = 450,

        /// <summary>
        /// ItemRenameSector and ItemSelectCharacter take 900 and 902. No member uses 901, so
        /// casting 901 gives an unnamed value.
        /// </summary>
        ItemRenameSector = 900,

        ItemSelectCharacter = 902,

        Item_Spreader_Skills = 1500,

        ConstructionPoints = 1600,

        SECTOR_EXACT_PORTAL_ITEM = 1700,
        SECTOR_RANDOM_PORTAL_ITEM = 1701,
        SectorTeleportMulti30Minutes = 1702,

        /// <summary>
        /// Alliance mission step n is 2599 + n, so step 3 is 2602.
        /// </summary>
        StaticBonusPackAllianceMissionStep1 = 2600,
        StaticBonusPackAllianceMissionStep2 = 2601,
        StaticBonusPackAllianceMissionStep3 = 2602,
        StaticBonusPackAllianceMissionStep4 = 2603,
        StaticBonusPackAllianceMissionStep5 = 2604,

        /// <summary>
        /// Tier keys follow 2500 + 3 × (tier - 1) + rarity, where uncommon is 0, rare is 1 and epic
        /// is 2. For example, tier 3 rare gives 2500 + 6 + 1 = 2507, and tier 4 epic ends the
        /// formula at 2511.
        /// </summary>
        InventoryKeyUncommonTier1 = 2500,
        InventoryKeyRareTier1 = 2501,
        InventoryKeyEpicTier1 = 2502,
        InventoryKeyUncommonTier2 = 2503,
        InventoryKeyRareTier2 = 2504,
        InventoryKeyEpicTier2 = 2505,
        InventoryKeyUncommonTier3 = 2506,
        InventoryKeyRareTier3 = 2507,
        InventoryKeyEpicTier3 = 2508,
        InventoryKeyUncommonTier4 = 2509,
        InventoryKeyRareTier4 = 2510,
        InventoryKeyEpicTier4 = 2511,

        /// <summary>
        /// The all-tier keys continue at 2512 to 2514 in the same uncommon, rare, epic order, and
        /// the universal key closes the run at 2515.
        /// </summary>
        InventoryKeyUncommonAllTiers = 2512,
        InventoryKeyRareAllTiers = 2513,
        InventoryKeyEpicAllTiers = 2514,

        InventoryKeyUniversal = 2515,

        /// <summary>
        /// Gold amounts follow the same pattern: 100 is 1015 while 150 is 1012, so id order does
        /// not sort by amount.
        /// </summary>
        ResourceGoldMoney5 = 1000,
        ResourceGoldMoney10 = 1001,
        ResourceGoldMoney15 = 1002,
        ResourceGoldMoney20 = 1003,
        ResourceGoldMoney50 = 1004,
        ResourceGoldMoney500 = 1010,
        ResourceGoldMoney1000 = 1011,
        ResourceGoldMoney150 = 1012,
        ResourceGoldMoney200 = 1013,
        ResourceGoldMoney250 = 1014,
        ResourceGoldMoney100 = 1015,

        /// <summary>
        /// ResourceU1500, ResourceT1500 and ResourceM1500 are the only members for these three
        /// resources. Their ids are 30 and then 40 apart and share no block with any other member.
        /// </summary>
        ResourceU1500 = 2033,
        ResourceT1500 = 2063,
        ResourceM1500 = 2103,

        /// <summary>
        /// Construction items, black crystals and topazes each start a block on a multiple of 10
        /// (2250, 2260, 2270) and rise by one per larger amount, so here id order does sort by
        /// amount. Each block has room for ten ids before the next one begins.
        /// </summary>
        ResourceConstructionItems1 = 2250,
        ResourceConstructionItems10 = 2251,
        ResourceConstructionItems100 = 2252,
        ResourceConstructionItems500 = 2253,
        ResourceConstructionItems1000 = 2254,

        ResourceBlackCrystals1 = 2260,
        ResourceBlackCrystals10 = 2261,
        ResourceBlackCrystals50 = 2262,
        ResourceBlackCrystals100 = 2263,
        ResourceBlackCrystals500 = 2264,
        ResourceBlackCrystals1000 = 2265,

        ResourceTopazes1 = 2270,
        ResourceTopazes5 = 2271,
        ResourceTopazes10 = 2272,
        ResourceTopazes50 = 2273,
        ResourceTopazes100 = 2274,
        ResourceTopazes500 = 2275,
        ResourceTopazes1000 = 2276,

        /// <summary>
        /// Upgrade packs use one block per hundred (2700, 2800 and 2900) with the same offsets for
        /// the same sizes: plus 0 for 1, plus 1 for 10, plus 2 for 100 and plus 3 for 500. For
        /// example, Technology2 with 100 is 2900 + 2 = 2902.
        /// </summary>
        ItemUpgradeBuildingPack1 = 2700,
        ItemUpgradeBuildingPack10 = 2701,
        ItemUpgradeBuildingPack100 = 2702,
        ItemUpgradeBuildingPack500 = 2703,

        ItemUpgradeTechnology1Pack1 = 2800,
        ItemUpgradeTechnology1Pack10 = 2801,
        ItemUpgradeTechnology1Pack100 = 2802,
        ItemUpgradeTechnology1Pack500 = 2803,

        ItemUpgradeTechnology2Pack1 = 2900,
        ItemUpgradeTechnology2Pack10 = 2901,
        ItemUpgradeTechnology2Pack100 = 2902,
        ItemUpgradeTechnology2Pack500 = 2903,

        /// <summary>
        /// These worker ids are not sorted. 7004 is declared after 7020, no member uses 7005, and
        /// the researcher durations of 3, 7 and 2 days map to 7001, 7003 and 7006.
        /// </summary>
        AdditionalConstructionWorker = 7000,

        AdditionalResearcher1C3D = 7001,

        AdditionalInventoryDestroyer1C3D = 7002,

        AdditionalResearcher1C7D = 7003,

        AdditionalResearcher1C2D = 7006,

        AdditionalSUTResearcher1C7D = 7020,

        AdditionalInventoryDestroyer1C7D = 7004,

        /// <summary>
        /// Three days adds 1 to the one-day id, and level 50 adds 50 to level 25, so 3 days at 50
        /// is 8000 + 50 + 1 = 8051.
        /// </summary>
        Boost1DayMoneyConsumption25 = 8000,

        Boost3DayMoneyConsumption25 = 8001,

        Boost1DayMoneyConsumption50 = 8050,

        Boost3DayMoneyConsumption50 = 8051,

        /// <summary>
        /// Chest ids follow 9000 + 10 × (tier - 1) + rarity, where uncommon is 0, rare is 1 and
        /// epic is 2; for example, tier 3 rare gives 9021.
        /// </summary>
        InventoryChestTier1Uncommon = 9000,
        InventoryChestTier1Rare = 9001,
        InventoryChestTier1Epic = 9002,

        InventoryChestTier2Uncommon = 9010,
        InventoryChestTier2Rare = 9011,
        InventoryChestTier2Epic = 9012,

        InventoryChestTier3Uncommon = 9020,
        InventoryChestTier3Rare = 9021,
        InventoryChestTier3Epic = 9022,

        InventoryChestTier4Uncommon = 9030,
        InventoryChestTier4Rare = 9031,
        InventoryChestTier4Epic = 9032,

        /// <summary>
        /// The single chests sit apart at 9200 and 9201 and do not follow the tier formula above.
        /// Only tier 1 uncommon and rare exist.
        /// </summary>
        InventoryChestTier1UncommonSingle = 9200,
        InventoryChestTier1RareSingle = 9201,

        /// <summary>
        /// Ids from 10000 to 10004 are consecutive, then the run jumps to 10020, 10054 and 10055.
        /// </summary>
        CancelUnit = 10000,

        HiddenRecon = 10001,

        ResetDailyQuestSingle = 10002,

        ResetDailyQuestAlliance = 10003,

        ResetDailyQuestVipBlack = 10004,

        AdditionalRaidLocation5A5D = 10020,

        ResetDailyQuestVip = 10054,

        /// <summary>
        /// This effect takes 10055 while its Black variant is 11000, so this pair is not
        /// consecutive. The 8H effect at 11001 has no Black variant.
        /// </summary>
        EffectUserAutoMoveTroopsBunker4H = 10055,
        /// <summary>
        /// Each crystal effect and its Black variant take consecutive ids, and the Black variant is
        /// always the second.
        /// </summary>
        EffectUserAutoMoveTroopsBunker4HBlack = 11000,
        EffectUserAutoMoveTroopsBunker8H = 11001,

        /// <summary>
        /// From here through 11733, every Black variant is its base id plus 1. The base may be even
        /// (11100) or odd (11507), so parity does not mark a Black id.
        /// </summary>
        EffectUserFullProtection8H = 11100,
        EffectUserFullProtection8HBlack = 11101,
        EffectUserFullProtection1D = 11102,
        EffectUserFullProtection1DBlack = 11103,

        EffectUserProtectionIntelligence1D = 11110,
        EffectUserProtectionIntelligence1DBlack = 11111,
        EffectUserProtectionIntelligence3D = 11112,
        EffectUserProtectionIntelligence3DBlack = 11113,

        EffectUserAttackPowerBonus10P = 11507,
        EffectUserAttackPowerBonus10PBlack = 11508,
        EffectUserAttackPowerBonus20P = 11509,
        EffectUserAttackPowerBonus20PBlack = 11510,

        EffectUserDefensePowerBonus10P = 11511,
        EffectUserDefensePowerBonus10PBlack = 11512,
        EffectUserDefensePowerBonus20P = 11513,
        EffectUserDefensePowerBonus20PBlack = 11514,

        EffectUserAttackAndDefensePowerBonus50P1D = 11614,
        EffectUserAttackAndDefensePowerBonus50P1DBlack = 11615,
        EffectUserAttackAndDefensePowerBonus50P7D = 11616,
        EffectUserAttackAndDefensePowerBonus50P7DBlack = 11617,

        EffectUserBonusBattleExperience50P8H = 11700,
        EffectUserBonusBattleExperience50P8HBlack = 11701,
        EffectUserBonusBattleExperience50P24H = 11702,
        EffectUserBonusBattleExperience50P24HBlack = 11703,

        EffectUserFakeArmy200P8H = 11710,
        EffectUserFakeArmy200P8HBlack = 11711,
        EffectUserFakeArmy200P1D = 11712,
        EffectUserFakeArmy200P1DBlack = 11713,
        /// <summary>
        /// EffectUserFakeArmy50P8H at 11714 has no Black variant.
        /// </summary>
        EffectUserFakeArmy50P8H = 11714,

        EffectSectorDefensePowerBonus10P4H = 11720,
        EffectSectorDefensePowerBonus10P4HBlack = 11721,
        EffectSectorDefensePowerBonus20P4H = 11722,
        EffectSectorDefensePowerBonus20P4HBlack = 11723,

        EffectDynamicMinesBonusMining25P1D = 11730,
        EffectDynamicMinesBonusMining25P1DBlack = 11731,
        EffectDynamicMinesBonusMining50P1D = 11732,
        EffectDynamicMinesBonusMining50P1DBlack = 11733,

        /// <summary>
        /// Training speed effects have no Black variants. The 25% ones take 11750 and 11751 and the
        /// 50% ones take 11752 to 11756, so for artillery and air the 50% id is the 25% id plus 2
        /// (11750 gives 11752).
        /// </summary>
        EffectTrainingSpeedBonusArtillery50P8H = 11752,
        EffectTrainingSpeedBonusArtillery25P8H = 11750,

        EffectTrainingSpeedBonusAir50P8H = 11753,
        EffectTrainingSpeedBonusAir25P8H = 11751,

        EffectTrainingSpeedBonusInfantry50P8H = 11754,
        EffectTrainingSpeedBonusArmored50P8H = 11755,
        EffectTrainingSpeedBonusFuture50P8H = 11756,

        /// <summary>
        /// The troop speed effect at 11740 is declared after 11756 and has no Black variant.
        /// </summary>
        EffectTroopsSpeed200P15M = 11740,

        /// <summary>
        /// BluelightBonusPack11 jumps to 12011, so the pack number is not 12000 plus the id offset
        /// here (pack 1 is 12000).
        /// </summary>
        BluelightBonusPack1 = 12000,
        BluelightBonusPack2 = 12001,
        BluelightBonusPack3 = 12002,
        BluelightBonusPack4 = 12003,
        BluelightBonusPack5 = 12004,
        BluelightBonusPack6 = 12005,
        BluelightBonusPack7 = 12006,
        BluelightBonusPack8 = 12007,
        BluelightBonusPack11 = 12011,

        AllianceCityTeleport = 13000,

        /// <summary>
        /// The all-troops effect takes 5050, and each troop type follows in the order infantry,
        /// armoured, artillery, aerospace, future. The additional queue effects at 11800 to 11804
        /// use the same order.
        /// </summary>
        EffectTroopsTierBattleExperienceAll50P8H = 5050,
        EffectTroopsTierBattleExperienceInfantry50P8H = 5051,
        EffectTroopsTierBattleExperienceArmoured50P8H = 5052,
        EffectTroopsTierBattleExperienceArtillery50P8H = 5053,
        EffectTroopsTierBattleExperienceAerospace50P8H = 5054,
        EffectTroopsTierBattleExperienceFuture50P8H = 5055,

        /// <summary>
        /// The redistribution item takes 5070, and the level-up point amounts 1, 5 and 10 follow at
        /// 5071 to 5073.
        /// </summary>
        RedistributeTroopsTierUpgradePoints = 5070,
        LevelUpPoints1 = 5071,
        LevelUpPoints5 = 5072,
        LevelUpPoints10 = 5073,

        /// <summary>
        /// No member uses 5103. Each skin size takes two ids, with 7 days at the one-day id plus 1
        /// (5104 gives 5105).
        /// </summary>
        TemporarySectorSkin1Day = 5101,
        TemporarySectorSkin7Day = 5102,

        TemporarySectorSkinSmall1Day = 5104,
        TemporarySectorSkinSmall7Day = 5105,
        TemporarySectorSkinBig1Day = 5106,
        TemporarySectorSkinBig7Day = 5107,

        /// <summary>
        /// The level is the last digit: level n is 15000 + n, and the future variant is 15100 + n,
        /// so future level 3 is 15103. The future run stops at level 4.
        /// </summary>
        FortificationPackage1Lvl1 = 15001,
        FortificationPackage1Lvl2 = 15002,
        FortificationPackage1Lvl3 = 15003,
        FortificationPackage1Lvl4 = 15004,
        FortificationPackage1Lvl5 = 15005,

        FUTURE_FORTIFICATION_PACKAGE_1_LVL1 = 15101,
        FUTURE_FORTIFICATION_PACKAGE_1_LVL2 = 15102,
        FUTURE_FORTIFICATION_PACKAGE_1_LVL3 = 15103,
        FUTURE_FORTIFICATION_PACKAGE_1_LVL4 = 15104,

        GachaChestStone = 18000,
        GachaChestBronze = 18001,
        GachaChestSilver = 18002,
        GachaChestGold = 18003,
        GachaChestPlatinum = 18004,

        /// <summary>
        /// Themed items use the odd ids 19001, 19003 and 19005. Each pack reuses the matching item
        /// id plus 100 (common 19001 gives 19101, rare 19003 gives 19103), and there is no epic
        /// pack.
        /// </summary>
        ThemedItemCommon = 19001,
        ThemedItemRare = 19003,
        ThemedItemEpic = 19005,

        ThemedItemsPack10Common = 19101,
        ThemedItemsPack5Rare = 19103,

        /// <summary>
        /// Dust amounts rise with the id, from 20000 for 100 to 20004 for 10000.
        /// </summary>
        Dust100 = 20000,
        Dust500 = 20001,
        Dust1000 = 20002,
        Dust5000 = 20003,
        Dust10000 = 20004,

        CompletePeriodicQuestDS = 20100,
        CompletePeriodicQuestWS = 20110,

        /// <summary>
        /// General items use 17000 to 17100 even though they are declared after the 18000 to 20110
        /// blocks.
        /// </summary>
        GeneralDropScroll_1_TO_3_Rarity = 17000,
        GeneralDropScroll_2_TO_4_Rarity = 17001,
        GeneralDropScroll_4_TO_5_Rarity = 17002,

        /// <summary>
        /// Rarity n maps to 17002 + n, so the third rarity is 17005.
        /// </summary>
        GeneralSkillUpgradeItem_FirstRarity = 17003,
        GeneralSkillUpgradeItem_SecondRarity = 17004,
        GeneralSkillUpgradeItem_ThirdRarity = 17005,
        GeneralSkillUpgradeItem_FourthRarity = 17006,
        GeneralSkillUpgradeItem_FifthRarity = 17007,

        GeneralXPBoost100PScroll1H = 17008,
        GeneralXPBoost100PScroll4H = 17009,

        GeneralsEnergyRefill = 17010,

        GeneralsReviveBoost1H = 17020,
        GeneralsReviveBoost4H = 17021,
        GeneralsReviveBoost12H = 17022,
        GeneralsReviveBoost24H = 17023,

        /// <summary>
        /// Monster farmer ids do not follow duration: 7 days is 17050, 30 days is 17051 and 2 days
        /// is 17052.
        /// </summary>
        GeneralsMonsterFarmer7D = 17050,
        GeneralsMonsterFarmer30D = 17051,
        GeneralsMonsterFarmer2D = 17052,

        GeneralTypeUnfreeze = 17100,

        GeneralTopazesForCrystalsItem = 26000,

        /// <summary>
        /// The plasma amounts 300 and 500 take 21025 and 21026, above the rest of the block, while
        /// 1000 starts it at 21000, so amount order does not match id order here.
        /// </summary>
        FuturePlasma300 = 21025,
        FuturePlasma500 = 21026,
        FuturePlasma1000 = 21000,
        FuturePlasma2000 = 21001,
        FuturePlasma5000 = 21002,
        FuturePlasma8000 = 21003,
        FuturePlasma10000 = 21004,
        FuturePlasma20000 = 21005,
        FuturePlasma30000 = 21006,

        FuturePlasmaProductionBoost25Percents1Day = 21007,
        FuturePlasmaProductionBoost25Percents3Days = 21008,

        /// <summary>
        /// Boosts from 12 to 1440 hours take 21009 to 21018 in rising order, and the 1 to 8 hour
        /// boosts come after them at 21021 to 21024. 21019 and 21020 belong to other items, so
        /// together 21000 to 21026 has no gaps.
        /// </summary>
        FutureBoost12Hours = 21009,
        FutureBoost24Hours = 21010,
        FutureBoost48Hours = 21011,
        FutureBoost72Hours = 21012,
        FutureBoost144Hours = 21013,
        FutureBoost240Hours = 21014,
        FutureBoost360Hours = 21015,
        FutureBoost600Hours = 21016,
        FutureBoost960Hours = 21017,
        FutureBoost1440Hours = 21018,
        FutureBoost1Hours = 21021,
        FutureBoost2Hours = 21022,
        FutureBoost4Hours = 21023,
        FutureBoost8Hours = 21024,

        RefreshFutureInfestationDailyPool = 21019,
        AdditionalFutureUnitQueue = 21020,

        EffectAdditionalTroopsQueueInfantry = 11800,
        EffectAdditionalTroopsQueueArmoured = 11801,
        EffectAdditionalTroopsQueueArtillery = 11802,
        EffectAdditionalTroopsQueueAerospace = 11803,
        EffectAdditionalTroopsQueueFuture = 11804,
        EffectRaidLocationFixedEnrouteTime15S = 11820,
        /// <summary>
        /// These effects, like the queue effects from 11800, have no Black variants.
        /// </summary>
        Additional50MaxGeneralEnergy = 11830,
        Additional100MaxGeneralEnergy = 11831,
        Additional5MaxGeneralCountInFarmingQueue = 11832,
        /// <summary>
        /// Angelmon ids run in one consecutive span, 25000 to 25041. Rarity ranks 4 to 9 have only
        /// MinLvl entries.
        /// </summary>
        Angelmon_1_Rarity_1_Rank_MinLvl = 25000,
        /// <summary>
        /// Ranks 1 to 3 follow 25000 + 6 × (angelmon - 1) + 2 × (rank - 1), plus 1 for MaxLvl or 0
        /// for MinLvl. For example, Angelmon 4, rarity rank 3, MaxLvl gives 25000 + 18 + 4 + 1 =
        /// 25023.
        /// </summary>
        Angelmon_1_Rarity_1_Rank_MaxLvl = 25001,
        Angelmon_1_Rarity_2_Rank_MinLvl = 25002,
        Angelmon_1_Rarity_2_Rank_MaxLvl = 25003,
        Angelmon_1_Rarity_3_Rank_MinLvl = 25004,
        Angelmon_1_Rarity_3_Rank_MaxLvl = 25005,
        Angelmon_2_Rarity_1_Rank_MinLvl = 25006,
        Angelmon_2_Rarity_1_Rank_MaxLvl = 25007,
        Angelmon_2_Rarity_2_Rank_MinLvl = 25008,
        Angelmon_2_Rarity_2_Rank_MaxLvl = 25009,
        Angelmon_2_Rarity_3_Rank_MinLvl = 25010,
        Angelmon_2_Rarity_3_Rank_MaxLvl = 25011,
        Angelmon_3_Rarity_1_Rank_MinLvl = 25012,
        Angelmon_3_Rarity_1_Rank_MaxLvl = 25013,
        Angelmon_3_Rarity_2_Rank_MinLvl = 25014,
        Angelmon_3_Rarity_2_Rank_MaxLvl = 25015,
        Angelmon_3_Rarity_3_Rank_MinLvl = 25016,
        Angelmon_3_Rarity_3_Rank_MaxLvl = 25017,
        Angelmon_4_Rarity_1_Rank_MinLvl = 25018,
        Angelmon_4_Rarity_1_Rank_MaxLvl = 25019,
        Angelmon_4_Rarity_2_Rank_MinLvl = 25020,
        Angelmon_4_Rarity_2_Rank_MaxLvl = 25021,
        Angelmon_4_Rarity_3_Rank_MinLvl = 25022,
        Angelmon_4_Rarity_3_Rank_MaxLvl = 25023,
        /// <summary>
        /// Ranks 4 to 9 exist only for Angelmon 3 to 5 and follow 25024 + 6 × (angelmon - 3) +
        /// (rank - 4). For example, Angelmon 5, rank 9 gives 25024 + 12 + 5 = 25041. Angelmon 1 and
        /// 2 stop at rank 3, and Angelmon 5 has no ranks 1 to 3.
        /// </summary>
        Angelmon_3_Rarity_4_Rank_MinLvl = 25024,
        Angelmon_3_Rarity_5_Rank_MinLvl = 25025,
        Angelmon_3_Rarity_6_Rank_MinLvl = 25026,
        Angelmon_3_Rarity_7_Rank_MinLvl = 25027,
        Angelmon_3_Rarity_8_Rank_MinLvl = 25028,
        Angelmon_3_Rarity_9_Rank_MinLvl = 25029,
        Angelmon_4_Rarity_4_Rank_MinLvl = 25030,
        Angelmon_4_Rarity_5_Rank_MinLvl = 25031,
        Angelmon_4_Rarity_6_Rank_MinLvl = 25032,
        Angelmon_4_Rarity_7_Rank_MinLvl = 25033,
        Angelmon_4_Rarity_8_Rank_MinLvl = 25034,
        Angelmon_4_Rarity_9_Rank_MinLvl = 25035,
        Angelmon_5_Rarity_4_Rank_MinLvl = 25036,
        Angelmon_5_Rarity_5_Rank_MinLvl = 25037,
        Angelmon_5_Rarity_6_Rank_MinLvl = 25038,
        Angelmon_5_Rarity_7_Rank_MinLvl = 25039,
        Angelmon_5_Rarity_8_Rank_MinLvl = 25040,
        Angelmon_5_Rarity_9_Rank_MinLvl = 25041,
        /// <summary>
        /// The instant break items take 27000 and 27001, one for each pair of tiers.
        /// </summary>
        InventoryInstantBreakItemTier_1_2 = 27000,
        InventoryInstantBreakItemTier_3_4 = 27001,

        PuzzleChestBronze = 28000,
        PuzzleChestSilver = 28001,
        PuzzleChestGold = 28002,

        SubscriptionMonthlyBonus = 24100,

        /// <summary>
        /// These two ids have six digits, outside the range used by the rest of the items.
        /// </summary>
        SubscriptionBonusPrioritiesedRobbery = 241001,
        SubscriptionBonusRobberedResources = 241002,
        ResurrectionKitExtendExpirationDate14Days = 28100,

        GeneralsTavernQuestPlateBasic = 28201,
        GeneralsTavernQuestPlateSenior = 28202,

        /// <summary>
        /// 28150 lies between 28100 and the tavern plates at 28201, though it is declared after
        /// them.
        /// </summary>
        SummerLoyaltyProgramRewardUnlocker = 28150,

        EventCurrency1 = 28300,

        MiniBattlePassPoint = 28400,

        /// <summary>
        /// Coupon effects come in 24H and 72H pairs with 72H at the 24H id plus 1, so every 24H id
        /// from 28450 to 28462 is even. The crystal coupons descend by percent: 100 at 28452, 50 at
        /// 28454 and 25 at 28456.
        /// </summary>
        EffectOfferCoupon100P24H = 28450,
        EffectOfferCoupon100P72H = 28451,

        EffectCrystalsCoupon100P24H = 28452,
        EffectCrystalsCoupon100P72H = 28453,
        EffectCrystalsCoupon50P24H = 28454,
        EffectCrystalsCoupon50P72H = 28455,
        EffectCrystalsCoupon25P24H = 28456,
        EffectCrystalsCoupon25P72H = 28457,

        EffectSketchesCoupon100P24H = 28458,
        EffectSketchesCoupon100P72H = 28459,
        EffectSketchesCoupon50P24H = 28460,
        EffectSketchesCoupon50P72H = 28461,

        EffectBlackCrystalsCoupon100P24H = 28462,
        EffectBlackCrystalsCoupon100P72H = 28463,

        GhostlyAssistant = 28500,
        /// <summary>
        /// The dice event items take 28600 to 28604, and buff card n is 28604 + n, so card 3 is
        /// 28607.
        /// </summary>
        DiceEvent1Dice = 28600,
        DiceEvent1GoldDice = 28601,
        DiceEvent1Flower = 28602,
        DiceEvent1Voucher = 28603,
        DiceEvent1Ticket = 28604,

        DiceEventBuffCard1 = 28605,
        DiceEventBuffCard2 = 28606,
        DiceEventBuffCard3 = 28607,
        DiceEventBuffCard4 = 28608,

        /// <summary>
        /// Self buffs start at 28701, and no member uses 28700.
        /// </summary>
        SelfBuffAttack20PVP2H = 28701,
        SelfBuffAttack30PVE2H = 28702,
        SelfBuff30CritDMG2H = 28703,
        SelfBuff20Def2H = 28704,

        /// <summary>
        /// The summoning tomes at 29000 and 29001 are declared before the artifact run, which has
        /// lower ids.
        /// </summary>
        SummoningTomeGenerals = 29000,
        PartSummoningTomeGenerals = 29001,

        /// <summary>
        /// Artifact ids follow 28800 + 2 × type, plus 1 for Gold or 0 for Silver, where infantry is
        /// 0, armoured 1, artillery 2 and aerospace 3. For example, artillery gold gives 28800 + 4
        /// + 1 = 28805.
        /// </summary>
        ArtifactAscendGlifInfantrySilver = 28800,
        ArtifactAscendGlifInfantryGold = 28801,

        ArtifactAscendGlifArmouredSilver = 28802,
        ArtifactAscendGlifArmouredGold = 28803,

        ArtifactAscendGlifArtillerySilver = 28804,
        ArtifactAscendGlifArtilleryGold = 28805,

        ArtifactAscendGlifAerospaceSilver = 28806,
        ArtifactAscendGlifAerospaceGold = 28807,
    }
}
