/*
 * An order of an account to the game server: the answer carries the account's state after the
 * order, which the account takes and the windows are told about.
 */
using System.Linq;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Requests;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;

namespace Manager.Controller.Send
{
    public static class GameOrder
    {
        public static TResponse Send<TResponse>(AccountItem account, string path, object request) where TResponse : BaseResponse
        {
            var response = DependencyResolver.Resolve<GameServerClient>().Send<TResponse>(path, request, account);
            account.Refresh(response?.UserGameData);
            MainApplication.FacadeInstance().SendNotification(NotificationNames.ACCOUNTS_LIST_CHANGED,
                DependencyResolver.Resolve<IAccountsService>().Accounts.ToList());
            return response;
        }

        /// <summary>
        /// The account that runs an order: the one whose social id the notification's type names,
        /// else the account selected in the main window.
        /// </summary>
        public static AccountItem AccountOf(string socialId)
        {
            var accounts = DependencyResolver.Resolve<IAccountsService>();
            return (socialId == null ? null : accounts.GetAccountByID(socialId)) ?? accounts.SelectedAccount;
        }
    }
}
