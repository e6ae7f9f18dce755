/*
 * An account whose payment is active sees the sectors' owners; any other account sees the sectors
 * without them.
 */
using Manager.Domain.WebService.GameEntity;
using Manager.Model.Entity;

namespace Manager.Services.Accounts
{
    public class AccountAccessRules : IAccountAccessRules
    {
        public SectorVisibility GetVisibility(AccountItem account)
        {
            return account != null && account.IsActive ? SectorVisibility.Full : SectorVisibility.WithoutOwner;
        }
    }
}
