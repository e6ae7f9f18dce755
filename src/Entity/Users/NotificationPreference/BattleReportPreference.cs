/*
 * Battle report preferences; All is 30, the sum of Win and Lose.
 */
namespace Manager.Entity.Users.NotificationPreference
{
    public enum BattleReportPreference
    {
        None = 0,
        Win = 10,
        Lose = 20,
        All = 30
    }
}
