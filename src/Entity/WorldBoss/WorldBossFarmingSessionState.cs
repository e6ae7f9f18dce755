/*
 * Farming session states for a world boss: ACTIVE is 1, the end reasons run 2 to 7.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.WorldBoss
{
    [DataContract]
    public enum WorldBossFarmingSessionState
    {
        ACTIVE = 1,
        REACHED_FIGHTING_LIMIT,
        FARMING_ITEM_EXPIRED,
        STOPPED_BY_USER,
        WORLD_BOSS_CHANGED,
        EVENT_FINISHED,
        EVENT_FORCE_CLOSED
    }
}
