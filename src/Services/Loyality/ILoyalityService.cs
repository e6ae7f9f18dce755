/*
 * The game server's loyalty program methods for an account: mark its data viewed, collect the
 * prize. The caller builds the game.xml address around the encoded part.
 */
using System;
using System.Threading.Tasks;
using Manager.Model.Entity;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Loyality
{
    public interface ILoyalityService
    {
        Task<GameMethodResult> ViewedLoyalityDataAsync(AccountItem account, Func<string, string> buildUrl);

        Task<GameMethodResult> GiveLoyalityProgramPrizeAsync(AccountItem account, Func<string, string> buildUrl);
    }
}
