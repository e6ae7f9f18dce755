/*
 * What the commands do to a game user (an account's player): sign-off, friend requests through
 * the game server, the account's discount offer records and the game server's roulette log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.ServerLanguages;
using Manager.Enums;
using Manager.Helpers;
using Manager.Model.Entity;
using Manager.Services.Connection.GameServer;
using Manager.Services.Http;

namespace Manager.Services.UserServices
{
    public class UserService : IUserService
    {
        private readonly GameServerClient _client;
        private readonly IDateTimeService _dateTimeService;

        public UserService(GameServerClient client, IDateTimeService dateTimeService)
        {
            _client = client;
            _dateTimeService = dateTimeService;
        }

        /// <summary>
        /// The account loses its session; it has to sign in again.
        /// </summary>
        public void SetLoggedOff(AccountItem account)
        {
            account.SID = null;
            account.State = AccountState.Disconnected;
        }

        public object AddFriendWebRequest_ByNick(AccountItem account, string nick, string captcha)
        {
            string answer;
            try
            {
                answer = GameServerClient.Deserialize<string>(_client.Get("add-friend?nick=" + Uri.EscapeDataString(nick ?? "")
                    + "&captcha=" + Uri.EscapeDataString(captcha ?? "") + "&sid=" + Uri.EscapeDataString(account.SID ?? "")));
            }
            catch (GameServerException)
            {
                return null;
            }
            if (answer == "SNS")
                return ServerText.Instance.ResultSns;
            EHttpSocialRequestResult result;
            return Enum.TryParse(answer, out result) ? (object)result : null;
        }

        public void SaveDataDiscountOffer(AccountItem account, int value)
        {
            account.DiscountOffers.Add(new DiscountOfferRecord
            {
                Type = ETypeDiscountOffer.OFFER_DAY,
                Value = value,
                Date = _dateTimeService.UtcNow
            });
        }

        public DiscountOfferRecord GetTodayDataByType(AccountItem account, ETypeDiscountOffer type)
        {
            var today = _dateTimeService.UtcNow.Date;
            return account.DiscountOffers.LastOrDefault(r => r.Type == type && r.Date.Date == today);
        }

        public RouletteLogItem GetLastRouletteLogItem(AccountItem account)
        {
            return (_client.Send<List<RouletteLogItem>>("roulette-log", null, account) ?? new List<RouletteLogItem>())
                .OrderBy(r => r.Date).LastOrDefault();
        }
    }
}
