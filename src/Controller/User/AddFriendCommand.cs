/*
 * Sends a friend request by nickname for the account and turns the service's answer into a log
 * message. The answer is an object: one fixed localized string means the request went through a
 * social network. Otherwise it is read as a social request result code, each code maps to its own
 * message, and anything that is not such a code is logged as an invitation error.
 */
using System;
using Manager.Dependency;
using Manager.Model;
using Manager.Model.Messages.Client;
using Manager.Entity.ServerLanguages;
using Manager.Services.Http;
using Manager.Services.Logging;
using Manager.Services.UserServices;

namespace Manager.Controller.User
{
    public class AddFriendCommand : BaseWebServiceCommand
    {
        protected override void InternalExecute(PureMVC.Interfaces.INotification notification)
        {
            var commandInfo = notification.Body as AddFriendClientCommand;

            if (commandInfo == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var service = DependencyResolver.Resolve<IUserService>();

            var account = commandInfo.Account;

            // Runs synchronously on the calling thread. An empty string is passed as the third
            // argument.
            var result = service.AddFriendWebRequest_ByNick(account, commandInfo.FriendName,
                string.Empty);

            // The `as string` check matches only the exact ResultSns text. Any other string falls
            // through to the enum switch.
            if (result as string == ServerText.Instance.ResultSns)
                account.AddLogMessage(ServerText.Instance.InvitationToFriendsSentBySNS);
            else
                switch (result as EHttpSocialRequestResult?)
                {
                    case EHttpSocialRequestResult.ALREADY_FRIEND:
                        account.AddLogMessage(ServerText.Instance.AlreadyFriend);
                        break;
                    case EHttpSocialRequestResult.TO_YOUR_BLACKLIST:
                        account.AddLogMessage(ServerText.Instance.ToYourBlacklist);
                        break;
                    case EHttpSocialRequestResult.TP_CURRENT_USER:
                        account.AddLogMessage(ServerText.Instance.ToCurrentUser);
                        break;
                    case EHttpSocialRequestResult.TO_BLACKLIST:
                        account.AddLogMessage(ServerText.Instance.ToBlackList);
                        break;
                    case EHttpSocialRequestResult.ALREADY_BEEN_OFFERED_FRIENDSHIP:
                        account.AddLogMessage(ServerText.Instance.AlreadyBeenOfferedFriendship);
                        break;
                    case EHttpSocialRequestResult.NO:
                        account.AddLogMessage(ServerText.Instance.ResultNo);
                        break;
                    case EHttpSocialRequestResult.INVITATION_ALREADY_SENDED:
                        account.AddLogMessage(ServerText.Instance.InvitationAlreadySended);
                        break;
                    case EHttpSocialRequestResult.SECURITY_CHECK:
                        account.AddLogMessage(ServerText.Instance.SecurityCheck);
                        break;
                    case EHttpSocialRequestResult.YES:
                        account.AddLogMessage(ServerText.Instance.InvitationToFriendsSent);
                        break;
                    // Failures are written to the log service with an HttpStatus tag rather than
                    // shown on the account.
                    case null:
                        var logService = DependencyResolver.Resolve<ILogService>();

                        logService.Log(new
                        {
                            Command = nameof(InternalExecute),
                            Tags = new[] { "HttpStatus" },
                            ServerText.Instance.InvitationError
                        });

                        break;
                }
        }
    }
}
