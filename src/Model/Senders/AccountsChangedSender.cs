/*
 * Carries the account list as it was before and after a change.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class AccountsChangedSender
    {
        public List<AccountItem> OldAccounts { get; set; }

        public List<AccountItem> NewAccounts { get; set; }
    }
}
