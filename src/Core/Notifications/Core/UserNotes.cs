/*
 * Names of the notifications that carry a user's data: tower owner info and troops.
 */
namespace Manager.Core.Notifications.Core
{
    public static class UserNotes
    {
        public const string GetTowerInfo = "UserNotes.GetTowerInfo";
        public const string GetTroops = "UserNotes.GetTroops";
        public const string GetAllOwnTroops = "UserNotes.GetAllOwnTroops";
    }
}
