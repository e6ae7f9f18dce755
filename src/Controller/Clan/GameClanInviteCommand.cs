/*
 * Sends a clan invite request for the account and updates its clan state from the answer. Success
 * without an error marks the clan as Proposed. A response saying the account already has a clan
 * overrides that with HasClan and rewrites the stored clan name. The request runs in a
 * fire-and-forget async method whose exceptions are logged.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Enums;
using Manager.Model.Messages.Client;
using Manager.Services.Clan;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Logging;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Clan
{
    public class GameClanInviteCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var command = notification.Body as ClanInviteData;

            if (command == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var account = command.Account;

            var clanId = command.ClanId;

            ClanInviteAsync(account, clanId);
        }

        /// <summary>
        /// Async void, so InternalExecute returns before the request finishes, and exceptions reach
        /// only the catch below.
        /// </summary>
        private async void ClanInviteAsync(AccountItem account, int clanId)
        {
            try
            {
                var service = DependencyResolver.Resolve<IClanService>();

                var routerService = DependencyResolver.Resolve<IClientToServerMethodsConverterService>();


                var data = await service.ClanInviteAsync(account, clanId, urlPartCrypted =>
                {
                    return new DebugUriBuilder()
                        .SetBaseUrl("game.xml")
                        .SetParameter("mid", GameMediator.OAPI_CLAN_INVITE)
                        .SetParameter("ajax", "1")
                        .SetParameter("sid", account.SID)
                        .SetParameter("p", urlPartCrypted)
                        .Create();
                });

                if (data == null)
                    throw new Exception("Clan close request failed");

                // State becomes Proposed only when there is no error message. The already-has-clan
                // branch below can still change it afterwards.
                if (!string.IsNullOrEmpty(data.UserErrorMessage))
                    account.AddError(data.UserErrorMessage);
                else
                    account.Clan.State = EClanState.Proposed;

                // Runs whenever the flag is present, independent of the error check above. It
                // therefore leaves the state at HasClan even after an error.
                if (data.AlreadyHasClanMessage != null)
                {
                    var errorText = data.AlreadyHasClanMessage;

                    // The converter extracts a clan name from the server response.
                    var clanName = routerService.GetClanNameFromGameMessage(errorText);

                    // The stored name becomes the extracted clan name.
                    account.Clan.Name = clanName;

                    account.AddLogMessage(ServerText.Instance.You_already_have_clan + account.Clan.Name);

                    account.Clan.State = EClanState.HasClan;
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
