/*
 * None to Regular take implicit values 0 to 3; 4 is skipped before Novice_3 at 5.
 */
namespace Manager.Entity.Loyalty
{
  public enum DailyRewardProgramType
  {
    None,
    OldLoyaltyProgram,
    Novice,
    Regular,
    Novice_3 = 5,
    Summer = 6,
  }
}
