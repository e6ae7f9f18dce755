/*
 * The game server's occupation methods for an account, and the cache of the users' occupied
 * sectors with the accounts attacking each.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Manager.Entity.Occupation;
using Manager.Model.Entity;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Occupation
{
    public interface IOccupationService
    {
        List<UserOccupationInfo> UserOccupationinfoList { get; }

        /// <summary>
        /// Sets or removes (by the method id in the address the caller builds) the occupation of
        /// the sector by the account's player.
        /// </summary>
        Task<GameMethodResult> SetOrRemoveOccupationAsync(AccountItem account, int sectorId, string clanName, string userName, Func<string, string> buildUrl);

        /// <summary>
        /// Fills the battle scores of the accounts attacking the sector.
        /// </summary>
        Task GetBattleInfoByAccountsAsync(AccountItem account, UserOccupationInfo.SectorInfo sectorInfo);
    }
}
