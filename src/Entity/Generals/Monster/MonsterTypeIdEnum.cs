/*
 * Numbers monster types in two explicit blocks: five plain types at 1 to 5 and ten tower types at
 * 100 to 109.
 */
namespace Manager.Entity.Generals.Monster
{
  public enum MonsterTypeIdEnum
  {
    FIRST_TYPE = 1,
    SECOND_TYPE = 2,
    THIRD_TYPE = 3,
    FOURTH_TYPE = 4,
    FIFTH_TYPE = 5,
    /// <summary>
    /// Tower types start at 100, so values 6 to 99 are unnamed.
    /// </summary>
    FIRST_TOWER_TYPE = 100, // 0x00000064
    SECOND_TOWER_TYPE = 101, // 0x00000065
    THIRD_TOWER_TYPE = 102, // 0x00000066
    FOURTH_TOWER_TYPE = 103, // 0x00000067
    FIFTH_TOWER_TYPE = 104, // 0x00000068
    SIXTH_TOWER_TYPE = 105, // 0x00000069
    SEVENTH_TOWER_TYPE = 106, // 0x0000006A
    EIGHTH_TOWER_TYPE = 107, // 0x0000006B
    NINETH_TOWER_TYPE = 108, // 0x0000006C
    TENTH_TOWER_TYPE = 109, // 0x0000006D
  }
}
