/*
 * Removes the account's occupation of one map sector. InternalExecute unpacks the sender and
 * starts OccupationRemoveAsync without waiting for it. That method first checks that the
 * occupation service's cache already knows the user and the sector, then sends the removal
 * request. On success it drops the sector from the cache and asks the occupation window to
 * refresh. Nothing is returned to the caller; any failure ends up in the log.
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
using Manager.Services.Logging;
using Manager.Services.Occupation;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Occupation
{
    public class GameOccupationRemoveCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var commandSender = note.Body as OccupationRemoveCommandSender;

            if (commandSender == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            OccupationRemoveAsync(commandSender.Account, commandSender.SectorId);
        }

        /// <summary>
        /// Runs as async void, so the caller never waits. Every exception, including those raised
        /// after the await, reaches the catch below and is only logged.
        /// </summary>
        private async void OccupationRemoveAsync(AccountItem account, int sectorId)
        {
            try
            {
                var service = DependencyResolver.Resolve<IOccupationService>();

                var clientService = DependencyResolver.Resolve<IClientToServerMethodsConverterService>();

                // The user entry and the sector must both be cached before any request goes out.
                // For example, sector id 17 when only 3 and 5 are listed throws here without
                // contacting the server.
                var userInfo = service.UserOccupationinfoList.FirstOrDefault(o => o.UserId == account.UserId);

                if (userInfo == null)
                    throw new Exception("Userinfo is null");

                var sectorInfo = userInfo.SectorInfoList.FirstOrDefault(s => s.Id == sectorId);

                if (sectorInfo == null)
                    throw new Exception("No sector with id " + sectorId);

                // The service produces the encrypted request part and hands it to the lambda. The
                // lambda builds the game.xml URL from the remove method id, the session id in sid
                // and the encrypted text in p.
                var result = await service.SetOrRemoveOccupationAsync(
                    account,
                    sectorId,
                    clientService.ClientToServerClan(account.Clan.Name),
                    clientService.ClientToServerName(account.Name),
                    urlPartCrypted =>
                    {
                        return new DebugUriBuilder()
                            .SetBaseUrl("game.xml")
                            .SetParameter("mid", GameMediator.OAPI_METHOD_REMOVE_OCCUPATION)
                            .SetParameter("ajax", "1")
                            .SetParameter("sid", account.SID)
                            .SetParameter("p", urlPartCrypted)
                            .Create();
                    });

                if (result == null)
                    throw new Exception("Occupation remove request failed");

                // A refusal from the server is recorded on the account and leaves the cache
                // unchanged.
                if (!string.IsNullOrEmpty(result.UserErrorMessage))
                    account.AddError(result.UserErrorMessage);
                else
                {
                    // The sector is looked up again after the await and removed only if it is
                    // still there. An entry that disappeared while the request was in flight is
                    // therefore not treated as an error.
                    var sectorInfoForRemove = userInfo.SectorInfoList.FirstOrDefault(s => s.Id == sectorId);

                    if (sectorInfoForRemove != null)
                        userInfo.SectorInfoList.Remove(sectorInfoForRemove);

                    SendNotification(CommandList.REFRESH_OCCUPATION_WINDOW, account);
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
