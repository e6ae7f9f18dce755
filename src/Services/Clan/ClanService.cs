/*
 * Calls the game server's clan methods with the clan id (and, on accept, whether the current clan
 * is left).
 */
using System;
using System.Threading.Tasks;
using Manager.Model.Entity;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Clan
{
    public class ClanService : GameMethodService, IClanService
    {
        public ClanService(GameServerClient client, IClientToServerMethodsConverterService converter)
            : base(client, converter)
        {
        }

        public Task<ClanAcceptResult> ClanAcceptAsync(AccountItem account, int clanId, bool skip, Func<string, string> buildUrl)
        {
            return CallAsync<ClanAcceptResult>(buildUrl, clanId, skip);
        }

        public Task<ClanCancelResult> ClanCancelAsync(AccountItem account, int clanId, Func<string, string> buildUrl)
        {
            return CallAsync<ClanCancelResult>(buildUrl, clanId);
        }

        public Task<ClanInviteResult> ClanInviteAsync(AccountItem account, int clanId, Func<string, string> buildUrl)
        {
            return CallAsync<ClanInviteResult>(buildUrl, clanId);
        }
    }
}
