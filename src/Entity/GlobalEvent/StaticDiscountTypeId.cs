/*
 * Numbers static discount kinds in two explicit blocks, 1 to 13 and 21 to 25.
 */
namespace Manager.Entity.GlobalEvent
{
  public enum StaticDiscountTypeId
  {
    TROOPS = 1,
    RESURRECTION = 2,
    BOOSTERS = 3,
    CHESTS = 4,
    CONSTRUCTION_ITEMS = 5,
    SECTOR_SKINS = 6,
    DECORATIVE_BUILDINGS = 7,
    DEFENSIVE_AND_ROBOT_BUILDINGS = 8,
    MASSACRE_TOURNAMENT_RESURRECTION = 9,
    INSTANT_UPGRADE_BUILDING = 10, // 0x0000000A
    INSTANT_UPGRADE_TECHNOLOGY = 11, // 0x0000000B
    INSTANT_UPGRADE_DRAGON_ABILITY = 12, // 0x0000000C
    FUTURE_RESSURECTION = 13, // 0x0000000D
    /// <summary>
    /// Values 14 to 20 are unnamed, and the second block restarts at 21.
    /// </summary>
    TROOPS_STRATEGY = 21, // 0x00000015
    TROOPS_ATTACK = 22, // 0x00000016
    TROOPS_DEFENCE = 23, // 0x00000017
    HERO_ITEMS = 24, // 0x00000018
    VIP = 25, // 0x00000019
  }
}
