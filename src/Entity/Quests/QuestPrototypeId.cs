namespace Manager.Entity.Quests
{
  /// <summary>
  /// Many members come in Min/Max pairs that bound an id range, and several names share a value.
  /// FirstDepositMax and FirstDepositNewMin are both 62000, FUTURE_CITY_ID_MIN equals
  /// FutureCityConvertWorker, and DragonBuilding equals PeriodicMaxPrototypeId at 310000. Because
  /// of these aliases, Enum.ToString on a shared value may return either name.
  /// </summary>
  public enum QuestPrototypeId
  {
    WizardProgress = 900, // 0x00000384
    UnlimitedWeekend = 33100, // 0x000080CC
    MayHolidaysDiscount = 33852, // 0x0000843C
    MailRuMiniGame01 = 33666, // 0x00008382
    MailRuMiniGame02 = 33667, // 0x00008383
    MailRuMiniGame03 = 33668, // 0x00008384
    MailRuMiniGame05 = 33670, // 0x00008386
    Day1Dragons = 33650, // 0x00008372
    ComebackPlayer = 33680, // 0x00008390
    ComebackPlayer_1 = 33681, // 0x00008391
    ComebackPlayer_2 = 33682, // 0x00008392
    ComebackPlayer_3 = 33683, // 0x00008393
    ComebackPlayer_4 = 33684, // 0x00008394
    Collect02PrototypeId = 33850, // 0x0000843A
    Collect03PrototypeId = 33851, // 0x0000843B
    OdnoklassnikiJoinGroup = 33857, // 0x00008441
    MailRuJoinGroup = 33858, // 0x00008442
    VkJoinGroup = 33859, // 0x00008443
    ForumJoin = 38000, // 0x00009470
    VkAddToMenu = 39777, // 0x00009B61
    /// <summary>
    /// StrategyMin to StrategyMax covers 70720 through 70750, 31 ids.
    /// </summary>
    StrategyMin = 70720, // 0x00011380
    StrategyMax = 70750, // 0x0001139E
    MutagenMin = 70600, // 0x00011338
    /// <summary>
    /// RobotMax is 70700 and pairs with MutagenMin at 70600.
    /// </summary>
    RobotMax = 70700, // 0x000113AC
    MinBuyTurret = 70760, // 0x000113A8
    MaxBuyTurret = 70779, // 0x000113BB
    MinUpgradeTurret = 70780, // 0x000113BC
    MaxUpgradeTurret = 70790, // 0x000113C6
    MinUpgradeWallGate = 70792, // 0x000113C8
    MaxUpgradeWallGate = 70800, // 0x000113D0
    MinBuyWallGate = 80450, // 0x00013E62
    MaxBuyWallGate = 80470, // 0x00013E76
    MinBuyTower = 80480, // 0x00013E80
    MaxBuyTower = 80500, // 0x00013E94
    MinUpgradeTower = 80510, // 0x00013E9E
    MaxUpgradeTower = 80530, // 0x00013EB2
    MinBuyDetector = 80540, // 0x00013EBC
    MaxBuyDetector = 80560, // 0x00013ED0
    MinUpgradeDetector = 80570, // 0x00013EDA
    MaxUpgradeDetector = 80590, // 0x00013EEE
    RobotBoostResources = 70752, // 0x000113A0
    WheelOfFortuneMin = 120000, // 0x0001D4C0
    WheelOfFortuneMax = 129999, // 0x0001F40F
    TreasureMin = 130000, // 0x0001FBD0
    TreasureMax = 139999, // 0x00022217
    FreeResurrection = 70757, // 0x000113A5
    Alliance = 70710, // 0x00011376
    AllianceActivityJoinInAlliance = 70716, // 0x0001137C
    CreateAcademy = 70711, // 0x00011377
    CreateAllianceCity = 70712, // 0x00011378
    OpenAllianceCity = 70713, // 0x00011379
    SendReinforcementToAllianceCity = 70714, // 0x0001137A
    UpgradeAllianceCity = 70715, // 0x0001137B
    OpenLotteries = 80397, // 0x0001390D
    AdditionalWorkers1 = 70751, // 0x0001139F
    AdditionalWorkers2 = 70753, // 0x000113A1
    AdditionalWorkers3 = 70754, // 0x000113A2
    OpenBlackMarket = 70791, // 0x000113C7
    OkCreateGift = 80392, // 0x00013908
    RobSpecificLevelOfPlayer = 160000, // 0x00027100
    DoNRobberies = 160001, // 0x00027101
    RobSpecificAmountOfResources = 160002, // 0x00027102
    RobSpecificAmountOfResourcesNTimes = 160003, // 0x00027103
    OccupyAndGetResources = 160004, // 0x00027104
    RaidLocationLevel = 160005, // 0x00027105
    FreeOccupiedSector = 160006, // 0x00027106
    KillTroopsInEnemySector = 160007, // 0x00027107
    RaidLocationTimes = 160008, // 0x00027108
    TradingCurse = 150001, // 0x000249F1
    BuildArtefactBuilding = 1501, // 0x000005DD
    BuildRadar = 1508, // 0x000005E4
    BuildSkillsTreeBuilding = 1510, // 0x000005E6
    BuildGemFactory = 1512, // 0x000005E8
    BuildVirality = 1511, // 0x000005E7
    BuildVirality_TD_KP = 1513, // 0x000005E9
    BuildVirality_SP = 1514, // 0x000005EA
    ViralityAchievement = 70756, // 0x000113A4
    EMail1 = 30050, // 0x00007562
    EMail2 = 30051, // 0x00007563
    PromotionSale = 33103, // 0x000080CF
    JoinVipSupport = 270000, // 0x00041EB0
    VipOfferPrototypeId = 270011, // 0x00041EBB
    Birthday = 270001, // 0x00041EB1
    Anniversary = 270002, // 0x00041EB2
    SecondAnniversary = 270008, // 0x00041EB8
    ThirdAnniversary = 270009, // 0x00041EB9
    FourthAnniversary = 270010, // 0x00041EBA
    FifthAnniversary = 270012, // 0x00041EBC
    SixthAnniversary = 270013, // 0x00041EBD
    Inactivity7Rewards = 270003, // 0x00041EB3
    Inactivity14Rewards = 270004, // 0x00041EB4
    Inactivity30Rewards = 270005, // 0x00041EB5
    Inactivity60Rewards = 270006, // 0x00041EB6
    Inactivity90Rewards = 270007, // 0x00041EB7
    JoinVipProgram = 270014, // 0x00041EBE
    /// <summary>
    /// The first-deposit ranges meet at 62000, so an inclusive check on both ranges matches that id
    /// twice.
    /// </summary>
    FirstDepositMin = 61500, // 0x0000F03C
    FirstDepositMax = 62000, // 0x0000F230
    FirstDepositNewMin = 62000, // 0x0000F230
    FirstDepositNewMax = 62031, // 0x0000F24F
    AVP_PackMin = 62300, // 0x0000F35C
    AVP_PackMax = 62314, // 0x0000F36A
    OpenChest = 220000, // 0x00035B60
    CraftGems = 220001, // 0x00035B61
    FreeGift = 34000, // 0x00008470
    FacebookId = 215001, // 0x00034959
    TutorialProgress = 200161, // 0x00030D61
    AchievementInviteFriend = 200200, // 0x00030D88
    BuildDragline = 200104, // 0x00030D68
    BuildShroomGarden = 200103, // 0x00030D67
    BuildAleLevel4 = 200319, // 0x00030E47
    BuildRobot = 200163, // 0x00030D63
    /// <summary>
    /// The wide ranges span 20000 or 10000 ids each, for example 240000 to 259999 for tournaments.
    /// </summary>
    GlobalTournamentMin = 240000, // 0x0003A980
    GlobalTournamentMax = 259999, // 0x0003F61F
    CollectibleThemedItemsMin = 340000, // 0x00053060
    CollectibleThemedItemsMax = 349999, // 0x0005543F
    EventGiftMin = 280000, // 0x000444C0
    EventGiftMax = 289999, // 0x0004675F
    /// <summary>
    /// Mines quests span 70000 to 70500, so RobMagicMines and the capture ids from 70101 to 70105
    /// fall inside this range.
    /// </summary>
    MinesQuestMin = 70000, // 0x00011170
    MinesQuestMax = 70500, // 0x00011344
    RobMagicMines = 70009, // 0x00011179
    GetMagicMinesResources = 70010, // 0x0001117A
    UpdateHospital = 70501, // 0x00011345
    CaptureAndDefend = 70101, // 0x000111D5
    CaptureAndCollect = 70102, // 0x000111D6
    FightOffMine = 70103, // 0x000111D7
    CaptureAndDefendBlackCrystal = 70104, // 0x000111D8
    FightOffMineBlackCrystal = 70105, // 0x000111D9
    UseInventoryItem = 70503, // 0x00011347
    LearnToDustInventoryItem = 70504, // 0x00011348
    LearnToUpgradeInventoryItem = 70506, // 0x0001134A
    GenericRaid = 45000, // 0x0000AFC8
    Recon = 43, // 0x0000002B
    FirstLocation = 40001, // 0x00009C41
    SecondLocation = 40002, // 0x00009C42
    PostBattleReplay = 80426, // 0x0001397A
    EnterMobileVersion = 80393, // 0x00013909
    EnterWebVersion = 80394, // 0x0001390A
    BuySectorSkin = 80395, // 0x0001390B
    OpenWisdomSkills = 80398, // 0x0001390E
    TrainTraps = 80600, // 0x00013F28
    AvpIntro = 260001, // 0x0003F6A1
    AvpTemple = 260002, // 0x0003F6A2
    AvpBuildLab = 260003, // 0x0003F6A3
    AvpShowLab = 260004, // 0x0003F6A4
    AvpCreateUnit = 260005, // 0x0003F6A5
    AvpUnlockUnit = 260006, // 0x0003F6A6
    AvpShowUnit = 260007, // 0x0003F6A7
    AvpUpgradeBuilding = 260008, // 0x0003F6A8
    AvpConvert = 260009, // 0x0003F6A9
    AvpShowRadar = 260010, // 0x0003F6AA
    AvpMissions = 260011, // 0x0003F6AB
    AvpStrategy = 260012, // 0x0003F6AC
    AvpOutro = 260013, // 0x0003F6AD
    DragonBuilding = 310000, // 0x0004BF38
    MinDirectDeposit = 290000, // 0x00046CE0
    MaxDirectDeposit = 299999, // 0x0004927F
    /// <summary>
    /// Must bracket the ids in PeriodicQuestPrototypeId, which start at 300000.
    /// </summary>
    PeriodicMinPrototypeId = 300000, // 0x000493E0
    PeriodicMaxPrototypeId = 310000, // 0x0004BF38
    BuildGeneralsBuildingPrototypeId = 350000, // 0x00055730
    AttackGeneralsMonsterPrototypeId = 350001, // 0x00055731
    ApplyGeneralsDropScrollPrototypeId = 350002, // 0x00055732
    ApplyGeneralsXPBoostScrollPrototypeId = 350003, // 0x00055733
    LevelUpGeneralPrototypeId = 350004, // 0x00055734
    RizeInRankGeneralPrototypeId = 350005, // 0x00055735
    ImproveGeneralSkillPrototypeId = 350006, // 0x00055736
    LevelUpGeneral20LevelPrototypeId = 350007, // 0x00055737
    RizeInRankGeneral3RankPrototypeId = 350008, // 0x00055738
    AwakenGeneralPrototypeId = 350009, // 0x00055739
    ActivateGeneralPrototypeId = 350010, // 0x0005573A
    FeedGeneralPrototypeId = 350011, // 0x0005573B
    VisitGeneralInfo = 350012, // 0x0005573C
    SelectYoursDiscount = 120330, // 0x00020B8A
    VisitTroopsTierUpgradeInfo = 70801, // 0x00011431
    UpgradeUnitTier = 70802, // 0x00011432
    /// <summary>
    /// Min and Max alias the first and last future-city ids, 390001 and 390008.
    /// </summary>
    FUTURE_CITY_ID_MIN = 390001, // 0x0005F911
    FutureCityConvertWorker = 390001, // 0x0005F911
    FutureCityBuildPlasma = 390002, // 0x0005F912
    FutureCityLearnTechnology = 390003, // 0x0005F913
    FutureCityBuildBarrack = 390004, // 0x0005F914
    FutureCityUnit = 390005, // 0x0005F915
    FutureCityAttackInfestation = 390006, // 0x0005F916
    FutureCityAttackSideMission = 390007, // 0x0005F917
    FutureCityReadReport = 390008, // 0x0005F918
    FUTURE_CITY_ID_MAX = 390008, // 0x0005F918
    /// <summary>
    /// The featuring range runs from 800000 to 899999; StartGeneralsTavernQuest at 800013 falls
    /// inside it.
    /// </summary>
    FEATURING_QUEST_ID_MIN = 800000, // 0x000C3500
    OpenMonsterWindow = 800000, // 0x000C3500
    ApplyGeneralsMonsterFarmer = 800001, // 0x000C3501
    BeginMultiGeneralsFarming = 800002, // 0x000C3502
    BeginSingleGeneralFarming = 800003, // 0x000C3503
    EarnBattlePassPoints = 800006, // 0x000C3506
    BuildSpecialFutureBarracks = 800007, // 0x000C3507
    BuildSpecialFutureUnit = 800008, // 0x000C3508
    OpenPuzzleWindow = 800009, // 0x000C3509
    OpenPuzzleChest = 800010, // 0x000C350A
    OpenTenOrMorePuzzleChests = 800011, // 0x000C350B
    OpenSUTechnologiesWindowPrototypeId = 800014, // 0x000C350E
    FEATURING_QUEST_ID_MAX = 899999, // 0x000DBBBF
    POWDER_ITEM = 200128, // 0x00030D80
    UPGRADE_ITEM = 200129, // 0x00030D81
    FUTURE_PVE_ID_MIN = 1100000, // 0x0010C8E0
    FUTURE_PVE_ID_MAX = 1199999, // 0x0011170F
    GUARANTEED_REWARD_QUEST_ID_MIN = 400000, // 0x00061A80
    GUARANTEED_REWARD_QUEST_ID_MAX = 499999, // 0x0007A11F
    GET_TOP_1_ATTACK_RATING = 1200100, // 0x001249C4
    GET_TOP_2_ATTACK_RATING = 1200101, // 0x001249C5
    GET_TOP_51_ATTACK_RATING = 1200102, // 0x001249C6
    GET_TOP_1_DEF_RATING = 1200200, // 0x00124A28
    GET_TOP_2_DEF_RATING = 1200201, // 0x00124A29
    GET_TOP_51_DEF_RATING = 1200202, // 0x00124A2A
    GET_TOP_1_RAID_RATING = 1200500, // 0x00124B34
    GET_TOP_2_RAID_RATING = 1200501, // 0x00124B35
    GET_TOP_51_RAID_RATING = 1200502, // 0x00124B36
    GET_TOP_1_FC_LOCATION_RAID_RATING = 1200800, // 0x00124C60
    GET_TOP_50_FC_LOCATION_RAID_RATING = 1200801, // 0x00124C61
    GET_TOP_100_FC_LOCATION_RAID_RATING = 1200802, // 0x00124C62
    SPECIAL_UNITS_EVENT = 900000, // 0x000DBBA0
    StartGeneralsTavernQuest = 800013, // 0x000C350D
  }
}
