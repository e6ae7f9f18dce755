/*
 * Five daily quest rareness levels, from Basic at 1 to Epic at 5.
 */
namespace Manager.Entity.Quests
{
  public enum DailyQuestRareness
  {
    Basic = 1,
    Common = 2,
    Uncommon = 3,
    Rare = 4,
    Epic = 5,
  }
}
