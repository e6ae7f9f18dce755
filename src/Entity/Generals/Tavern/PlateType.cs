/*
 * Names two plate types, numbered explicitly as 1 and 2.
 */
namespace Manager.Entity.Generals.Tavern
{
  public enum PlateType
  {
    BASIC = 1,
    SENIOR = 2,
  }
}
