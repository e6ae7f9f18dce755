/*
 * Numbers quest groups 1 to 3; a same-named enum in Manager.Entity.Quests.PeriodicQuests.Enums is
 * a distinct type.
 */
namespace Manager.Entity.PeriodicQuests.Enums
{
  public enum PeriodicQuestGroupId
  {
    DAILY = 1,
    WEEKLY = 2,
    MONTHLY = 3,
  }
}
