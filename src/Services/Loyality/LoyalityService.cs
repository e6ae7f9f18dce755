/*
 * Calls the game server's loyalty program methods; they take no parameters.
 */
using System;
using System.Threading.Tasks;
using Manager.Model.Entity;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Loyality
{
    public class LoyalityService : GameMethodService, ILoyalityService
    {
        public LoyalityService(GameServerClient client, IClientToServerMethodsConverterService converter)
            : base(client, converter)
        {
        }

        public Task<GameMethodResult> ViewedLoyalityDataAsync(AccountItem account, Func<string, string> buildUrl)
        {
            return CallAsync<GameMethodResult>(buildUrl);
        }

        public Task<GameMethodResult> GiveLoyalityProgramPrizeAsync(AccountItem account, Func<string, string> buildUrl)
        {
            return CallAsync<GameMethodResult>(buildUrl);
        }
    }
}
