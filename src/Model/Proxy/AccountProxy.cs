/*
 * The accounts as the mediators ask for them: all of them, and the one selected in the main
 * window.
 */
using System.Collections.Generic;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;

namespace Manager.Model.Proxy
{
    public class AccountProxy
    {
        public IList<AccountItem> Items => DependencyResolver.Resolve<IAccountsService>().Accounts;

        public AccountItem CurrentAccount => DependencyResolver.Resolve<IAccountsService>().SelectedAccount;
    }
}
