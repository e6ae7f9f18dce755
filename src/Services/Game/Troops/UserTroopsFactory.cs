/*
 * A unit is over the limits when it is an attack whose owner's account has the limits' reset on
 * (the account's settings).
 */
using System.Linq;
using Manager.Dependency;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Services.Accounts;

namespace Manager.Services.Game.Troops
{
    public class UserTroopsFactory : IUserTroopsFactory
    {
        public bool GetLimits(Unit unit)
        {
            var owner = DependencyResolver.Resolve<IAccountsService>().Accounts.FirstOrDefault(a => a.UserId == unit.OwnerUserID);
            return owner != null && owner.ResetLimitEnabled && unit.TroopsPayload?.Order == TroopsOrderId.Attack;
        }
    }
}
