namespace Manager.Entity.Mines
{
  /// <summary>
  /// Each resource family has its own block of ten: the tens digit picks the family and the units
  /// digit the size, so URANIUM is 1 to 4 and TITANITE is 11 to 14. The 60s are unused. Sizes are
  /// not ordered by value: TINY is 4, after BIG at 3. ARTIFACT, BIOCHIPS and FUTURE_PLASMA use HUGE
  /// at 4 in place of TINY.
  /// </summary>
  public enum MineTypeId
  {
    URANIUM_SMALL = 1,
    URANIUM_MEDIUM = 2,
    URANIUM_BIG = 3,
    URANIUM_TINY = 4,
    TITANITE_SMALL = 11, // 0x0000000B
    TITANITE_MEDIUM = 12, // 0x0000000C
    TITANITE_BIG = 13, // 0x0000000D
    TITANITE_TINY = 14, // 0x0000000E
    MONEY_SMALL = 21, // 0x00000015
    MONEY_MEDIUM = 22, // 0x00000016
    MONEY_BIG = 23, // 0x00000017
    MONEY_TINY = 24, // 0x00000018
    GOLD_MONEY_SMALL = 31, // 0x0000001F
    GOLD_MONEY_MEDIUM = 32, // 0x00000020
    GOLD_MONEY_BIG = 33, // 0x00000021
    GOLD_MONEY_TINY = 34, // 0x00000022
    ARTIFACT_SMALL = 41, // 0x00000029
    ARTIFACT_MEDIUM = 42, // 0x0000002A
    ARTIFACT_BIG = 43, // 0x0000002B
    ARTIFACT_HUGE = 44, // 0x0000002C
    BIOCHIPS_SMALL = 51, // 0x00000033
    BIOCHIPS_MEDIUM = 52, // 0x00000034
    BIOCHIPS_BIG = 53, // 0x00000035
    BIOCHIPS_HUGE = 54, // 0x00000036
    FUTURE_PLASMA_SMALL = 71, // 0x00000047
    FUTURE_PLASMA_MEDIUM = 72, // 0x00000048
    FUTURE_PLASMA_BIG = 73, // 0x00000049
    FUTURE_PLASMA_HUGE = 74, // 0x0000004A
    /// <summary>
    /// Marks where dynamic mine ids start; the storage ids follow from 1001, so an id of 1000 or
    /// more falls in this group.
    /// </summary>
    DYNAMIC_MINES_STARTING_ID = 1000, // 0x000003E8
    STORAGE_CREDIT = 1001, // 0x000003E9
    STORAGE_TITAN = 1002, // 0x000003EA
    STORAGE_URAN = 1003, // 0x000003EB
    STORAGE_GOLD_MONEY = 1004, // 0x000003EC
    STORAGE_BIOPLASM = 1005, // 0x000003ED
    STORAGE_AVP_MONEY = 1006, // 0x000003EE
    STORAGE_FUTURE_PLASMA = 1007, // 0x000003EF
    STORAGE_BLACK_CRYSTALS = 1008, // 0x000003F0
  }
}
