/*
 * The notification types that the generals' commands act on.
 */
namespace Manager.Controller.General
{
    public static class GeneralNotificationType
    {
        public const string AutoAttackMonsters = "AutoAttackMonsters";
    }
}
