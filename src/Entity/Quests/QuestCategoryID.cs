namespace Manager.Entity.Quests
{
  /// <summary>
  /// Categories mostly step by 10 with a few in between. Declaration order is not numeric order:
  /// AvpTutorial at 220 is declared after DirectDeposit at 240. None is 0 and the default.
  /// </summary>
  public enum QuestCategoryID
  {
    None = 0,
    Wizard = 5,
    WizardProgress = 6,
    Construction = 10, // 0x0000000A
    BuildConsulate = 27, // 0x0000001B
    Gift = 30, // 0x0000001E
    GiftBoxes = 31, // 0x0000001F
    GiftDiscount = 32, // 0x00000020
    Raid = 40, // 0x00000028
    GlobalMissions = 50, // 0x00000032
    OpenTreasure = 56, // 0x00000038
    FirstDeposit = 60, // 0x0000003C
    OneTimeDiscount = 61, // 0x0000003D
    Mines = 70, // 0x00000046
    Features = 80, // 0x00000050
    WheelOfFortune = 90, // 0x0000005A
    StoryRaid = 100, // 0x00000064
    StoryFarming = 110, // 0x0000006E
    Achievements = 120, // 0x00000078
    PvP = 130, // 0x00000082
    Daily = 140, // 0x0000008C
    Tutorial = 150, // 0x00000096
    Military = 160, // 0x000000A0
    Research = 170, // 0x000000AA
    BlackMarket = 180, // 0x000000B4
    VipSupport = 190, // 0x000000BE
    Tournament = 200, // 0x000000C8
    Robbery = 210, // 0x000000D2
    GlobalEventGift = 230, // 0x000000E6
    DirectDeposit = 240, // 0x000000F0
    AvpTutorial = 220, // 0x000000DC
    DynamicMine = 250, // 0x000000FA
    DragonWizard = 310, // 0x00000136
    DragonAbilityResearch = 320, // 0x00000140
    Periodic = 330, // 0x0000014A
    CollectibleThemedItems = 340, // 0x00000154
    GeneralsWizard = 350, // 0x0000015E
    FutureCityWizard = 360, // 0x00000168
    FutureTechnology = 370, // 0x00000172
    FutureBuildings = 380, // 0x0000017C
    FutureAbilities = 390, // 0x00000186
    FutureDefensiveBuildings = 400, // 0x00000190
    GuaranteedRewardGlobalEvent = 410, // 0x0000019A
    TrapsTechnologies = 500, // 0x000001F4
    ConstructionVol4 = 600, // 0x00000258
    VipSpecial = 900, // 0x00000384
    SpecialUnitsEvent = 1000, // 0x000003E8
  }
}
