/*
 * Gives the windows the resources of the accounts and refreshes them from the game server: after a
 * refresh the account holds the server's amounts and ACCOUNT_STATSED_CHANGED is sent with its id.
 */
using System.Threading.Tasks;
using Manager.Common;
using Manager.Dependency;
using Manager.Entity;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;

namespace Manager.Model.Services
{
    public class ResourcesService
    {
        /// <summary>
        /// The account's last known resources; for an unknown account, or one without resources,
        /// an empty set when create is true and null otherwise.
        /// </summary>
        public AccountResources GetAccountResources(int accountId, bool create)
        {
            var account = DependencyResolver.Resolve<IAccountsService>().GetAccountByID(accountId);
            if (account == null || account.Resources == null)
                return create ? new AccountResources { AccountId = accountId } : null;
            return new AccountResources
            {
                AccountId = accountId,
                Titanite = account.Resources.Titanite,
                Uranium = account.Resources.Uranium,
                Money = account.Resources.Money,
                Biochips = account.Resources.Biochips
            };
        }

        /// <summary>
        /// Asks the game server for the signed-in account's resources in the background.
        /// </summary>
        public Task UpdateMyRes(int accountId)
        {
            var account = DependencyResolver.Resolve<IAccountsService>().GetAccountByID(accountId);
            if (account == null || account.SID == null)
                return Task.FromResult(0);
            return DependencyResolver.Resolve<GameServerClient>().SendAsync<Resources>("user/resources", null, account)
                .ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        return;
                    account.Resources = t.Result;
                    MainApplication.FacadeInstance().SendNotification(NotifcationID.ACCOUNT_STATSED_CHANGED, accountId);
                });
        }
    }
}
