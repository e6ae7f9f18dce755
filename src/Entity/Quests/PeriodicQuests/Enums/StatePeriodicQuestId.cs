/*
 * Numbers quest states in steps of five, from NEW at 5 to CLOSED at 20.
 */
namespace Manager.Entity.Quests.PeriodicQuests.Enums
{
    public enum StatePeriodicQuestId
    {
        NEW = 5,
        ACTIVE = 10,
        COMPLETED = 15,
        CLOSED = 20,
    }
}
