/*
 * Sums bonus fields over a user's artifacts whose storage id is Active, and filters a scene's
 * artifact objects by storage id. The consumption bonus goes through a summing helper that takes a
 * selector delegate. The mining bonus loops over the account's own artifact data instead and
 * copies one total into credits, uranium and titanite.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Scene.Types;
using Manager.Entity.Users.Artifacts;
using Manager.Entity.Scene.Objects.Info;
using Manager.Entity;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types.Info;
using Manager.Model.Entity;

namespace Manager.Model.Managers
{
    public class ArtifactManager
    {
        public static double GetResourcesConsumptionBonus(UserArtifactData data)
        {
            return GetBonuses(data, (info) => info.ResourcesConsumptionBonus);
        }

        private delegate double GetBonusesDelegate(ArtifactTypeInfo info);

        /// <summary>
        /// Applies the selector to the TypeInfo of each Active artifact and adds the results, so no
        /// active artifacts gives 0 and artifacts at 0.1 and 0.05 give 0.15.
        /// </summary>
        private static double GetBonuses(UserArtifactData data, GetBonusesDelegate convertMeth)
        {
            return data.ByStorageId(ArtifactStorageId.ACTIVE).Sum(a => convertMeth(a.TypeInfo));
        }

        public static Resources GetResourceMiningBonus(AccountItem account)
        {
            double bonus = 0;
            foreach (var artifact in account.ArtifactData.ByStorageId(ArtifactStorageId.ACTIVE))
                bonus += artifact.TypeInfo.PropIncrRateResourcesProd;
            // One summed rate goes to all three resources, so two active artifacts at 0.1 each
            // yield 0.2 for credits, uranium and titanite alike.
            return new Resources().
                Set(Resources.CREDITS, bonus).
                Set(Resources.URANIUM, bonus).
                Set(Resources.TITANITE, bonus);
        }

        public static List<GeoSceneObject> GetActiveArtifacts(UserArtifactData data)
        {
            return GetArtifactsByStorageId(data, ArtifactStorageId.ACTIVE);            
        }

        public static List<GeoSceneObject> GetTemporaryStorageArtifacts(UserArtifactData data)
        {
            return GetArtifactsByStorageId(data, ArtifactStorageId.TEMPORARY_STORAGE);
        }

        /// <summary>
        /// Keeps objects that are not buildings and implement IArtifact with the requested storage
        /// id; the type test runs before the cast, so the cast never fails.
        /// </summary>
        private static List<GeoSceneObject> GetArtifactsByStorageId(UserArtifactData data, ArtifactStorageId storageId)
        {
            return data.ArtifactsById.Values.Where(a =>
                (!a.ObjectType.IsBuilding && a is IArtifact && ((IArtifact)a).StorageId == storageId)).ToList();
        }
    }
}
