/*
 * Sends a clan accept request for the account and then updates the account's clan name and log
 * from the response fields. The error message, the cancel-invitation flag and the clan name are
 * each checked separately, so one response can produce several messages. A filled clan name
 * triggers a member exchange notification. A pending application is reported while the clan state
 * is Proposed.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Services.Clan;
using Manager.Services.ClientToServerMethodsConverter;
using Manager.Services.Logging;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Clan
{
    public class GameClanAcceptCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var command = notification.Body as ClanAcceptData;

            if (command == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var account = command.Account;

            var clanId = command.ClanId;

            ClanAcceptAsync(account, clanId);
        }

        /// <summary>
        /// Async void, so the caller does not wait. Any exception, including a null account or
        /// clan, ends in the catch and is only logged.
        /// </summary>
        private async void ClanAcceptAsync(AccountItem account, int clanId)
        {
            try
            {
                var service = DependencyResolver.Resolve<IClanService>();

                var routerService = DependencyResolver.Resolve<IClientToServerMethodsConverterService>();

                // skip is true when the account already has a non-zero clan id. For example, an id
                // of 0 gives false and 42 gives true. The value is passed to the service along
                // with the request.
                var skip = account.Clan.Id != 0;

                var clanAccepted = await service.ClanAcceptAsync(account, clanId, skip, urlPartCrypted =>
                {
                    return new DebugUriBuilder()
                        .SetBaseUrl("game.xml")
                        .SetParameter("mid", GameMediator.OAPI_CLAN_ACCEPT)
                        .SetParameter("ajax", "1")
                        .SetParameter("sid", account.SID)
                        .SetParameter("p", urlPartCrypted)
                        .Create();
                });

                if (clanAccepted == null)
                    throw new Exception("Clan accept request failed");

                // The error is recorded but processing continues. The cancel-invitation, clan name
                // and state checks below still run on the same response.
                if (!string.IsNullOrEmpty(clanAccepted.UserErrorMessage))
                    account.AddError(clanAccepted.UserErrorMessage);

                // When the response carries a cancel-invitation flag and no error, the clan name
                // is taken from a fixed localized text by the converter service. Either way, the
                // flag's value picks the leave or not-leave message.
                if (clanAccepted.CancelInvitation != null)
                {
                    if (string.IsNullOrEmpty(clanAccepted.UserErrorMessage))
                    {
                        var errorText = ServerText.Instance.YouHaveSentApplicationTo;

                        account.Clan.Name = routerService.GetClanNameFromGameMessage(errorText);
                    }

                    account.AddError(clanAccepted.CancelInvitation.Value
                        ? ServerText.Instance.Clan_will_be_left
                        : ServerText.Instance.Clan_will_not_be_left);
                }

                // A returned clan name replaces the stored one. The member exchange notification
                // is sent only in this case.
                if (clanAccepted.ClanName != null)
                {
                    account.Clan.Name = clanAccepted.ClanName;
                    account.AddLogMessage(ServerText.Instance.OfferAccepted);

                    SendNotification(CommandList.GAME_CLAN_MEMBERS_EXCHANGE, account);
                }

                // Reported only while the state is Proposed and the stored name differs from the
                // literal "None". The name is placed between two localized fragments.
                if (account.Clan.State == Model.Enums.EClanState.Proposed)
                    if (account.Clan.Name != "None")
                        account.AddLogMessage(ServerText.Instance.YouHaveSentApplication +
                                              account.Clan.Name +
                                              ServerText.Instance.Wait);
            }
            catch (Exception ex)
            {
                var logService = DependencyResolver.Resolve<ILogService>();

                logService.Log(ex);
            }
        }
    }
}
