/*
 * The game server's clan methods for an account: accept a clan's invitation, cancel an
 * application, apply to a clan. The caller builds the game.xml address around the encoded part.
 */
using System;
using System.Threading.Tasks;
using Manager.Model.Entity;

namespace Manager.Services.Clan
{
    public interface IClanService
    {
        /// <summary>
        /// skip: the account has a clan and leaves it for the new one.
        /// </summary>
        Task<ClanAcceptResult> ClanAcceptAsync(AccountItem account, int clanId, bool skip, Func<string, string> buildUrl);

        Task<ClanCancelResult> ClanCancelAsync(AccountItem account, int clanId, Func<string, string> buildUrl);

        Task<ClanInviteResult> ClanInviteAsync(AccountItem account, int clanId, Func<string, string> buildUrl);
    }
}
