/*
 * Picks the mining coefficient for an account from the first location whose occupier is marked
 * common, falling back to the first marked science, and reads the rate from the game database
 * using that location's deep-space flag.
 */
using Manager.Entity;
using Manager.Model.Entity;
using Manager.Entity.Occupation;
using System.Linq;
using Manager.Entity.Occupation.Old;
using Manager.Entity.Locations;

namespace Manager.Model.Managers
{
    public class OccupationManager
    {
        public class MiningCoefficientResult
        {
            public int TypeId { get; set; }
            public double Coeff { get; set; }
        }

        public static MiningCoefficientResult GetMiningCoefficient(AccountItem account)
        {
            var location = account.Scene.LocationList.FirstOrDefault(a => ((OldOccupier)a.Occupier).IsCommon);

            if (location != null)
                return new MiningCoefficientResult() { TypeId = OccupationTypeId.COMMON, Coeff = AppModel.Instance.GameDatabase.GetMiningCoeff(location.IsDeepSpace) };
            else
            {
                location = account.Scene.LocationList.FirstOrDefault(a => ((OldOccupier)a.Occupier).IsScience);

                if (location != null)
                    return new MiningCoefficientResult() { TypeId = OccupationTypeId.SCIENCE, Coeff = AppModel.Instance.GameDatabase.GetMiningCoeffScience(location.IsDeepSpace) };
            }
            // Null when no location is common or science, so callers must check before reading
            // TypeId or Coeff.
            return null;
        }
    }
}
