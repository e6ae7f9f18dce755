/*
 * Three reward types with implicit values; ALL is 0 and the default.
 */
namespace Manager.Entity.MonthlyCarnival
{
  public enum CarnivalRewardType
  {
    ALL,
    FREE,
    PAID,
  }
}
