/*
 * The game's method ids (the "mid" of a game.xml call names the server method that it runs) and
 * the game's action addresses (game://action?type=...) that messages open.
 */
using System;
using System.Web;

namespace Manager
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

        public const string GameAction_Type_ShowBattleReport = "showBattleReport";

        /// <summary>
        /// The "type" of a game action address; null when the text is no such address.
        /// </summary>
        public static string ExtractGameActionType(string contentUri)
        {
            Uri uri;
            if (!Uri.TryCreate(contentUri, UriKind.Absolute, out uri))
                return null;
            return HttpUtility.ParseQueryString(uri.Query)["type"];
        }
    }
}
