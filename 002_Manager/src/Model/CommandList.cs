/*
 * Names under which the facade runs the application's commands.
 */
namespace Manager.Model
{
    public static class CommandList
    {
        public const string GAME_SIGN_IN = "GAME_SIGN_IN";

        public const string GAME_SIGN_IN_FAULT = "GAME_SIGN_IN_FAULT";

        public const string PARSE_SIGN_IN_PARAMS = "PARSE_SIGN_IN_PARAMS";

        public const string GAME_CLAN_MEMBERS_EXCHANGE = "GAME_CLAN_MEMBERS_EXCHANGE";

        public const string REFRESH_OCCUPATION_WINDOW = "REFRESH_OCCUPATION_WINDOW";

        public const string RESULT_MARK_ALL_BATTLE_RESULT_READ = "RESULT_MARK_ALL_BATTLE_RESULT_READ";

        public const string RESULT_MARK_ALL_MESSAGES_READ = "RESULT_MARK_ALL_MESSAGES_READ";

        public const string SEND_USER_INFO = "SEND_USER_INFO";

        public const string SEND_USER_INFO_SCHEDULE_START = "SEND_USER_INFO_SCHEDULE_START";

        public const string SEND_TROOPS = "SEND_TROOPS";

        public const string CANCEL_UNIT = "CANCEL_UNIT";

        public const string SEND_CARAVAN = "SEND_CARAVAN";

        public const string SEND_RESOURCES_GROUP = "SEND_RESOURCES_GROUP";

        public const string AUTO_SEND_RESOURCES = "AUTO_SEND_RESOURCES";
    }
}
