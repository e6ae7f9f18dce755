/*
 * Achievement kinds, numbered implicitly 0 to 6 starting from BATTLE.
 */
namespace Manager.Entity.Users.Achievements
{
    public enum AchievementKindId
    {
        BATTLE,
        MILITARY,
        PEACEFUL,
        BUILDING,
        GATHERING,
        RESOURCE,
        INVITATION
    }
}
