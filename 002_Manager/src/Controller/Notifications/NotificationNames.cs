/*
 * Names of the notifications that the views wait for.
 */
namespace Manager.Controller.Notifications
{
    public static class NotificationNames
    {
        public const string ACCOUNTS_LIST_CHANGED = "ACCOUNTS_LIST_CHANGED";

        public const string STATIC_SKILLS_LOADED = "STATIC_SKILLS_LOADED";
    }
}
