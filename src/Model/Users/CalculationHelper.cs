/*
 * Picks out of troops the units that the static data names attacking units.
 */
using System.Linq;
using Manager.Entity;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users.Troops;

namespace Manager.Model.Users
{
    public class CalculationHelper
    {
        public static CalculationHelper Instance { get; } = new CalculationHelper();

        public Troops GetConsiderAsAttackTroops(Troops troops)
        {
            var result = new Troops();
            foreach (var type in (StaticDataManager.Troops ?? new System.Collections.Generic.List<Manager.Entity.Scene.Types.GeoSceneObjectType>())
                         .Where(t => t.TroopsInfo?.KindId == TroopsKindId.ATTACKING))
                result.Data[type.ID.ToString()] = troops.Data[type.ID.ToString()];
            return result;
        }
    }
}
