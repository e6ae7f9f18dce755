/*
 * Calls the game server's occupation methods. A user gets an entry in the cache once the server
 * has accepted an occupation order of theirs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Manager.Entity.Occupation;
using Manager.Model.Entity;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Connection.GameServer;
using Manager.View.Mediators;

namespace Manager.Services.Occupation
{
    public class OccupationService : GameMethodService, IOccupationService
    {
        public OccupationService(GameServerClient client, IClientToServerMethodsConverterService converter)
            : base(client, converter)
        {
        }

        public List<UserOccupationInfo> UserOccupationinfoList { get; } = new List<UserOccupationInfo>();

        public async Task<GameMethodResult> SetOrRemoveOccupationAsync(AccountItem account, int sectorId, string clanName, string userName, Func<string, string> buildUrl)
        {
            var result = await CallAsync<GameMethodResult>(buildUrl, sectorId, clanName, userName);
            if (result != null && string.IsNullOrEmpty(result.UserErrorMessage)
                && UserOccupationinfoList.All(u => u.UserId != account.UserId))
                UserOccupationinfoList.Add(new UserOccupationInfo { UserId = account.UserId });
            return result;
        }

        public async Task GetBattleInfoByAccountsAsync(AccountItem account, UserOccupationInfo.SectorInfo sectorInfo)
        {
            var result = await CallAsync<OccupationBattleInfoResult>(urlPart => new DebugUriBuilder()
                .SetBaseUrl("game.xml")
                .SetParameter("mid", GameMediator.OAPI_OCCUPATION_BATTLE_INFO)
                .SetParameter("ajax", "1")
                .SetParameter("sid", account.SID)
                .SetParameter("p", urlPart)
                .Create(), sectorInfo.Id, sectorInfo.Accounts.Select(a => a.Account.UserId).ToArray());
            if (!string.IsNullOrEmpty(result.UserErrorMessage))
                throw new Exception(result.UserErrorMessage);

            foreach (var item in sectorInfo.Accounts)
            {
                var info = result.Items.FirstOrDefault(i => i.UserId == item.Account.UserId);
                item.StatusOk = info != null;
                if (info == null)
                    continue;
                item.AttackScore = info.AttackScore;
                item.DefenceScore = info.DefenceScore;
                item.Score = info.AttackScore - info.DefenceScore;
            }
        }
    }
}
