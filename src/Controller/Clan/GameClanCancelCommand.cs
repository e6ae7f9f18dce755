/*
 * Cancels the account's clan invitation or application. InternalExecute passes the account and
 * clan id to an async method, which calls the clan service with a URL built from the cancel method
 * id, the session id and the encrypted part. When the server confirms, the account drops back to
 * no clan. Otherwise, or when the confirmation is absent, only log messages change. Exceptions are
 * caught and logged.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Services.Clan;
using Manager.Services.Logging;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Clan
{
    public class GameClanCancelCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var command = notification.Body as ClanCancelData;

            if (command == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var account = command.Account;

            var clanId = command.ClanId;

            CancelClanAsync(account, clanId);
        }

        /// <summary>
        /// Async void: the caller continues immediately, and errors are visible only in the log.
        /// </summary>
        private async void CancelClanAsync(AccountItem account, int clanId)
        {
            try
            {
                var service = DependencyResolver.Resolve<IClanService>();

                var clanCanceled = await service.ClanCancelAsync(account, clanId, urlPartCrypted =>
                {
                    return new DebugUriBuilder()
                        .SetBaseUrl("game.xml")
                        .SetParameter("mid", GameMediator.OAPI_CLAN_CANCEL_INVITE)
                        .SetParameter("ajax", "1")
                        .SetParameter("sid", account.SID)
                        .SetParameter("p", urlPartCrypted)
                        .Create();
                });

                if (clanCanceled == null)
                    throw new Exception("Clan cancel request failed");

                // A server error is recorded but does not stop the Canceled check below.
                if (!string.IsNullOrEmpty(clanCanceled.UserErrorMessage))
                    account.AddError(clanCanceled.UserErrorMessage);

                // Canceled is tri-state. True resets state and name and logs success, false logs
                // that the invitation was not cancelled, and null changes nothing.
                if (clanCanceled.Canceled != null)
                {
                    if (clanCanceled.Canceled.Value)
                    {
                        account.Clan.State = Model.Enums.EClanState.NoClan;
                        account.Clan.Name = ServerText.Instance.None;
                        account.AddLogMessage(ServerText.Instance.InvitationCanceled);
                    }
                    else
                        account.AddLogMessage(ServerText.Instance.InvitationNotCanceled);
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
