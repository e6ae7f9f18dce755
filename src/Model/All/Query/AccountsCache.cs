/*
 * Read access to the loaded accounts for the windows: all of them as a list, or one found by a
 * query such as x => x.Get(id).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;

namespace Manager.Model.All.Query
{
    public class AccountsCache
    {
        private readonly IAccountsService _accounts = DependencyResolver.Resolve<IAccountsService>();

        public static List<AccountItem> AsList()
        {
            return new AccountsCache()._accounts.Accounts.ToList();
        }

        public static AccountItem Get(Func<AccountsCache, AccountItem> query)
        {
            return query(new AccountsCache());
        }

        public AccountItem Get(int id)
        {
            return _accounts.GetAccountByID(id);
        }
    }
}
