/*
 * Periodic quest states numbered in steps of five, from NEW at 5 to CLOSED at 20.
 */
namespace Manager.Entity.PeriodicQuests.Enums
{
  public enum StatePeriodicQuestId
  {
    NEW = 5,
    ACTIVE = 10, // 0x0000000A
    COMPLETED = 15, // 0x0000000F
    CLOSED = 20, // 0x00000014
  }
}
