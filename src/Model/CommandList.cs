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

        public const string GAME_CLAN_ACCEPT = "GAME_CLAN_ACCEPT";

        public const string GAME_CLAN_CANCEL = "GAME_CLAN_CANCEL";

        public const string GAME_CLAN_INVITE = "GAME_CLAN_INVITE";

        public const string GAME_GIVE_LOYALITY_PROGRAM_PRIZE = "GAME_GIVE_LOYALITY_PROGRAM_PRIZE";

        public const string GAME_OCCUPATION_SET = "GAME_OCCUPATION_SET";

        public const string GAME_OCCUPATION_REMOVE = "GAME_OCCUPATION_REMOVE";

        public const string ADD_FRIEND = "ADD_FRIEND";

        public const string GAME_LOG_ROULETTE_WINDOW_OPEN = "GAME_LOG_ROULETTE_WINDOW_OPEN";

        public const string GAME_TOUCH = "GAME_TOUCH";

        public const string MARK_ALL_BATTLE_RESULT_READ = "MARK_ALL_BATTLE_RESULT_READ";

        public const string MARK_ALL_MESSAGES_READ = "MARK_ALL_MESSAGES_READ";

        public const string DATABASE_CORRUPT = "DATABASE_CORRUPT";

        public const string DATABASE_LOAD_COMPLETE = "DATABASE_LOAD_COMPLETE";

        public const string GARBAGE_COLLECTOR = "GARBAGE_COLLECTOR";

        public const string MANAGE_DATABASE = "MANAGE_DATABASE";

        public const string PLAY_ALERT_SOUND = "PLAY_ALERT_SOUND";

        public const string UPGRADE_DATABASE = "UPGRADE_DATABASE";
        public const string SEND_TROOPS = "SEND_TROOPS";

        public const string CANCEL_UNIT = "CANCEL_UNIT";

        public const string SEND_CARAVAN = "SEND_CARAVAN";

        public const string SEND_RESOURCES_GROUP = "SEND_RESOURCES_GROUP";

        public const string AUTO_SEND_RESOURCES = "AUTO_SEND_RESOURCES";

        public const string AUTO_ATTACK_MONSTERS = "AUTO_ATTACK_MONSTERS";

        public const string AUTO_BUY_BOOST = "AUTO_BUY_BOOST";

        public const string GENERAL_TOWER_ATTACK_CONTROL = "GENERAL_TOWER_ATTACK_CONTROL";
    }
}
