/*
 * What the commands do to a game user (an account's player).
 */
using Manager.Enums;
using Manager.Model.Entity;

namespace Manager.Services.UserServices
{
    public interface IUserService
    {
        void SetLoggedOff(AccountItem account);

        /// <summary>
        /// Sends a friend request to the player with the nick: the game server's answer as an
        /// EHttpSocialRequestResult, ServerText's ResultSns when it goes through the social
        /// network, null when the request failed.
        /// </summary>
        object AddFriendWebRequest_ByNick(AccountItem account, string nick, string captcha);

        void SaveDataDiscountOffer(AccountItem account, int value);

        DiscountOfferRecord GetTodayDataByType(AccountItem account, ETypeDiscountOffer type);

        /// <summary>
        /// The account's last roulette spin in the game server's log; null when it has none.
        /// </summary>
        RouletteLogItem GetLastRouletteLogItem(AccountItem account);
    }
}
