/*
 * Numbers quest groups 1 to 3, matching the same-named enum in
 * Manager.Entity.PeriodicQuests.Enums.
 */
namespace Manager.Entity.Quests.PeriodicQuests.Enums
{
  public enum PeriodicQuestGroupId
  {
    DAILY = 1,
    WEEKLY = 2,
    MONTHLY = 3,
  }
}
