using System.Collections.Generic;
using Manager.Entity.Loyalty;
using Manager.Model.Entity;

namespace Manager.Model.Managers.Loyality
{
    /// <summary>
    /// The days of an account's adapted loyalty program, with their rewards.
    /// </summary>
    public interface IAdaptedLoyalityData
    {
        List<LoyalityProgramDay> LoyalityDays(AccountItem account);
    }
}
