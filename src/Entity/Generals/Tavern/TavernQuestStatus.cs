/*
 * Names four tavern quest statuses, numbered explicitly from 1 to 4.
 */
namespace Manager.Entity.Generals.Tavern
{
  public enum TavernQuestStatus
  {
    READY = 1,
    LOCKED = 2,
    IN_PROGRESS = 3,
    COMPLETED = 4,
  }
}
