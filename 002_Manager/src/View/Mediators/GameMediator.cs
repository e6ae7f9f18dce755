/*
 * The game's method ids: the "mid" of a game.xml call names the server method that it runs.
 */
namespace Manager.View.Mediators
{
    public static class GameMediator
    {
        public const string OAPI_CLAN_ACCEPT = "clan-accept";

        public const string OAPI_CLAN_CANCEL_INVITE = "clan-cancel-invite";

        public const string OAPI_CLAN_INVITE = "clan-invite";

        public const string OAPI_USER_LOYALTY_VIEWED = "user-loyalty-viewed";

        public const string OAPI_USER_LOYALTY = "user-loyalty";

        public const string OAPI_METHOD_SET_OCCUPATION = "occupation-set";

        public const string OAPI_METHOD_REMOVE_OCCUPATION = "occupation-remove";

        public const string OAPI_OCCUPATION_BATTLE_INFO = "occupation-battle-info";
    }
}
