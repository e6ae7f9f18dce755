/*
 * Sets an occupation on a map sector for the account. It then records the account as an attacker
 * of that sector in the occupation service's cache. After the server accepts the request, the
 * cached sector list gains the sector if needed and the account is added once. When the sender
 * carries a debug option, battle info is fetched before the occupation window is refreshed.
 * Finally a start entry is written to the occupation log. All work runs in a fire-and-forget async
 * method whose exceptions are only logged.
 */
using System;
using System.Linq;
using Manager.Dependency;
using Manager.Entity.Occupation;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Log;
using Manager.Services.Logging;
using Manager.Services.Occupation;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Occupation
{
    public class GameOccupationSetCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var commandSender = note.Body as OccupationSetCommandSender;

            if (commandSender == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            OccupationSetAsync(commandSender.Account, commandSender);
        }

        /// <summary>
        /// Runs as async void. InternalExecute returns before the request completes, and errors
        /// raised after the await surface only through the catch below.
        /// </summary>
        private async void OccupationSetAsync(AccountItem account, OccupationSetCommandSender commandSender)
        {
            try
            {
                var service = DependencyResolver.Resolve<IOccupationService>();

                var clientService = DependencyResolver.Resolve<IClientToServerMethodsConverterService>();

                // Same request shape as removal but with the set method id. No cache check happens
                // before sending, so any sector id is passed straight to the server.
                var result = await service.SetOrRemoveOccupationAsync(
                    account,
                    commandSender.SectorId,
                    clientService.ClientToServerClan(account.Clan.Name),
                    clientService.ClientToServerName(account.Name),
                    urlPartCrypted =>
                    {
                        return new DebugUriBuilder()
                            .SetBaseUrl("game.xml")
                            .SetParameter("mid", GameMediator.OAPI_METHOD_SET_OCCUPATION)
                            .SetParameter("ajax", "1")
                            .SetParameter("sid", account.SID)
                            .SetParameter("p", urlPartCrypted)
                            .Create();
                    });

                if (result == null)
                    throw new Exception("Occupation set request failed");

                // A server error message stops all local changes. The cache, the window and the
                // occupation log are touched only on success.
                if (!string.IsNullOrEmpty(result.UserErrorMessage))
                    account.AddError(result.UserErrorMessage);
                else
                {
                    // The user entry is required only after the server has accepted. If it is
                    // missing here, an exception is thrown and logged, and no sector, refresh or
                    // log entry follows.
                    var userInfo = service.UserOccupationinfoList.FirstOrDefault(o => o.UserId == account.UserId);

                    if (userInfo == null)
                        throw new Exception("Userinfo is null");

                    var sectorInfo = userInfo.SectorInfoList.FirstOrDefault(s => s.Id == commandSender.SectorId);

                    // A sector not yet cached is created with only its Id set. The list is
                    // re-sorted by Id right after adding, so adding 4 to [2, 7] gives [2, 4, 7].
                    if (sectorInfo == null)
                    {
                        sectorInfo = new UserOccupationInfo.SectorInfo
                        {
                            Id = commandSender.SectorId,
                        };

                        userInfo.SectorInfoList.Add(sectorInfo);
                        userInfo.SectorInfoList.Sort((x, y) => x.Id.CompareTo(y.Id));
                    }

                    var debugOption = commandSender.DebugOption;

                    //--------------------------------------------------------
                    // Here we add this account for this sector as attacking account
                    //--------------------------------------------------------

                    if (sectorInfo.Accounts.All(a => a.Account != account))
                    {
                        // Accounts are compared by reference, so a sector holds each account
                        // object at most once. A new entry starts with attack and defence scores
                        // of -1, a score of 0 and an OK status.
                        var sectorAccount = new SectorInfoItem
                        {
                            Account = account,
                            DefenceScore = -1,
                            AttackScore = -1,
                            Score = 0,
                            StatusOk = true,
                            ShouldBeDeleted = false
                        };

                        sectorInfo.Accounts.Add(sectorAccount);
                    }

                    // The progress display is switched on before the battle-info await. The window
                    // refresh below therefore waits for that fetch when a debug option is present.
                    if (debugOption != null)
                    {
                        commandSender.ShowBattleProgress(true);

                        await service.GetBattleInfoByAccountsAsync(account, sectorInfo);
                    }

                    SendNotification(CommandList.REFRESH_OCCUPATION_WINDOW, account);

                    //-------------------------
                    // Log occupation start
                    //-------------------------

                    var logService = DependencyResolver.Resolve<ILogService>();

                    // The entry uses local time rather than UTC and takes the clan id, names and
                    // server name from the account as they are at this moment.
                    var occupationLog = new OccupationLog
                    {
                        ClanId = account.Clan.Id,
                        Timestamp = DateTime.Now,
                        UserId = account.UserId,
                        UserName = account.Name,
                        ClanName = account.Clan.Name,
                        ServerName = account.ServerName,
                    };

                    logService.LogOccupationStart(occupationLog);
                }
            }
            catch (Exception ex)
            {
                var logService = DependencyResolver.Resolve<ILogService>();

                logService.Log(ex);
            }
        }
    }
}
