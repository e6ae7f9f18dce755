/*
 * What an account may see of the sectors that the manager's web service finds.
 */
using Manager.Domain.WebService.GameEntity;
using Manager.Model.Entity;

namespace Manager.Services.Accounts
{
    public interface IAccountAccessRules
    {
        SectorVisibility GetVisibility(AccountItem account);
    }
}
