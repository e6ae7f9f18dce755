/*
 * Fifteen quest categories with implicit values 0 to 14, so inserting a member shifts every later
 * value.
 */
namespace Manager.Entity.Quests
{
  public enum QuestCategoryEnum
  {
    COMPLETED,
    TUTORIAL,
    TEMPORARY,
    MILITARY,
    CONSTRUCTION,
    TECHNOLOGY,
    ACHIEVEMENT,
    DIFFERENT,
    DRAGON,
    GENERAL,
    TRAPS_TECHNOLOGY,
    FUTURE_CITY,
    FUTURE_BUILDINGS,
    FUTURE_TECHNOLOGY,
    FUTURE_ABILITY,
  }
}
