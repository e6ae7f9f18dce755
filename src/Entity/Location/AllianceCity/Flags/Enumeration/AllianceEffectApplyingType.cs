/*
 * Two implicit values: BUFF is 0 and the default, DEBUFF is 1.
 */
namespace Manager.Entity.Location.AllianceCity.Flags.Enumeration
{
  public enum AllianceEffectApplyingType
  {
    BUFF,
    DEBUFF,
  }
}
