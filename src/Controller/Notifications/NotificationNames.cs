/*
 * Names of the notifications that the views wait for.
 */
namespace Manager.Controller.Notifications
{
    public static class NotificationNames
    {
        public const string ACCOUNTS_LIST_CHANGED = "ACCOUNTS_LIST_CHANGED";

        public const string STATIC_SKILLS_LOADED = "STATIC_SKILLS_LOADED";

        public const string ACCOUNTS_CHARACTERISTICS_CHANGED = "ACCOUNTS_CHARACTERISTICS_CHANGED";

        public const string ACCOUNTS_SKILLS_CHANGED = "ACCOUNTS_SKILLS_CHANGED";

        public const string DELAYEDSAVE_SET = "DELAYEDSAVE_SET";

        public const string SKILLSFORM_SAVE_ON = "SKILLSFORM_SAVE_ON";

        public const string PROGRAM_ENTER_DEBUG_MODE = "PROGRAM_ENTER_DEBUG_MODE";

        // Map window
        public const string MAP_TAB_OWN_LOCATIONS_GET_RESOURCES = "MAP_TAB_OWN_LOCATIONS_GET_RESOURCES";

        /// <summary>
        /// Asked (with the location's id in the name) before an own location's resources are collected.
        /// </summary>
        public const string RESOURCES_QUERY_DECISION_FOR_RESOURCES_LOCATION = "RESOURCES_QUERY_DECISION_FOR_RESOURCES_LOCATION_{0}";
    }
}
