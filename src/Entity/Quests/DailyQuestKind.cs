/*
 * Names three daily quest kinds, numbered explicitly 1 to 3.
 */
namespace Manager.Entity.Quests
{
  public enum DailyQuestKind
  {
    Daily = 1,
    Alliance = 2,
    Vip = 3,
  }
}
