/*
 * Claims the loyalty program prize for an account. The command fires two independent requests: one
 * marks the loyalty data as viewed, the other collects the prize. Each builds its game.xml URL
 * from the account's session id and the encrypted part supplied by the loyalty service. Each
 * records either the server's error or a success message on the account. Neither call is awaited,
 * and failures are only logged.
 */
using System;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Services.Loyality;
using Manager.Services.Logging;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Loyality
{
    public class GameGiveLoyalityProgramPrizeCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var command = notification.Body as GiveLoyalityProgramPrize;

            if (command == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var account = command.Account;

            // Both methods are async void and start one after the other without waiting. The two
            // requests therefore run concurrently, and their messages may reach the account in
            // either order.
            ViewedLoyalityDataAsync(account);
            GiveLoyalityProgramPrizeAsync(account);
        }

        /// <summary>
        /// Reports the loyalty data as viewed. Only the account's own message list reflects the
        /// outcome.
        /// </summary>
        private async void ViewedLoyalityDataAsync(AccountItem account)
        {
            try
            {
                var service = DependencyResolver.Resolve<ILoyalityService>();

                var result = await service.ViewedLoyalityDataAsync(account, urlPartCrypted =>
                {
                    return new DebugUriBuilder()
                        .SetBaseUrl("game.xml")
                        .SetParameter("mid", GameMediator.OAPI_USER_LOYALTY_VIEWED)
                        .SetParameter("ajax", "1")
                        .SetParameter("sid", account.SID)
                        .SetParameter("p", urlPartCrypted)
                        .Create();
                });

                // A null result means no usable response. It is thrown and then caught and logged
                // a few lines below.
                if (result == null)
                    throw new Exception("Pokemon loyality viewed actual request failed");

                if (!string.IsNullOrEmpty(result.UserErrorMessage))
                    account.AddError(result.UserErrorMessage);
                else
                    account.AddLogMessage(ServerText.Instance.Loyality_program_viewed);
            }
            catch (Exception ex)
            {
                var logService = DependencyResolver.Resolve<ILogService>();

                logService.Log(ex);
            }
        }

        /// <summary>
        /// Sends the prize request with the loyalty method id. It succeeds or fails independently
        /// of the viewed request started just before it.
        /// </summary>
        private async void GiveLoyalityProgramPrizeAsync(AccountItem account)
        {
            try
            {
                var service = DependencyResolver.Resolve<ILoyalityService>();

                var result = await service.GiveLoyalityProgramPrizeAsync(account, urlPartCrypted =>
                {
                    return new DebugUriBuilder()
                        .SetBaseUrl("game.xml")
                        .SetParameter("mid", GameMediator.OAPI_USER_LOYALTY)
                        .SetParameter("ajax", "1")
                        .SetParameter("sid", account.SID)
                        .SetParameter("p", urlPartCrypted)
                        .Create();
                });

                // A null result is logged as a failure. An error message from the server is shown
                // on the account, and only an empty message counts as a received package.
                if (result == null)
                    throw new Exception("Pokemon loyality actual request failed");

                if (!string.IsNullOrEmpty(result.UserErrorMessage))
                    account.AddError(result.UserErrorMessage);
                else
                    account.AddLogMessage(ServerText.Instance.Packages_has_received);
            }
            catch (Exception ex)
            {
                var logService = DependencyResolver.Resolve<ILogService>();

                logService.Log(ex);
            }
        }
    }
}
