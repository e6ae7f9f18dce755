/*
 * Turns troops into the values the windows show: the resources that they carry (each unit's
 * capacity in the static data).
 */
using System.Linq;
using Manager.Entity;
using Manager.Entity.Users.Troops;

namespace Manager.View.Users
{
    public class TranslatorViewModel
    {
        public static TranslatorViewModel Current { get; } = new TranslatorViewModel();

        public int CalculateResourceCount(Troops troops)
        {
            return (int)(StaticDataManager.Troops ?? new System.Collections.Generic.List<Manager.Entity.Scene.Types.GeoSceneObjectType>())
                .Sum(t => troops.Data[t.ID.ToString()] * (t.TroopsInfo?.LevelInfos?.FirstOrDefault()?.ResourcesCapacity ?? 0));
        }
    }
}
