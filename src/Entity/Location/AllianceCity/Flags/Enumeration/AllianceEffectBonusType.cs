/*
 * Numbers the bonus kinds an alliance effect can carry explicitly from 1 to 10, so the zero
 * default names no bonus.
 */
namespace Manager.Entity.Location.AllianceCity.Flags.Enumeration
{
  public enum AllianceEffectBonusType
  {
    AIR_ATTACK = 1,
    ARTILLERY_ATTACK = 2,
    AIR_DEFENCE = 3,
    ARTILLERY_DEFENCE = 4,
    MOVEMENT_SPEED = 5,
    BATTLE_EXPERIENCE_BONUS = 6,
    EXTRA_DAILY_ROBBERIES = 7,
    INFLUENCE_POINTS = 8,
    RESOURCES_TU_PRODUCTION_BOOST = 9,
    RESOURCES_M_PRODUCTION_BOOST = 10, // 0x0000000A
  }
}
