/*
 * Holds the troop tier list and rebuilds two derived lookups each time the list is assigned,
 * including by deserialization: a flat list of affected troop type ids and a map from troop type
 * id to tier id. Only TroopsTiers is serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.TroopsTier
{
    [DataContract]
    public class StaticTroopsTiersData
    {
        private List<TroopsTier> _troopsTiers;
        public List<int> AllAffectedTroopIds { get; set; }
        public Dictionary<int, TroopsTierId> TierIdByTroopsTypeId { get; set; }
        [DataMember(Name = "t")]
        public List<TroopsTier> TroopsTiers
        {
            get
            {
                return _troopsTiers;
            }
            set
            {
                _troopsTiers = value;
                // The value, and the AffectedTroopsTypeIds of each tier, must be non-null. If two
                // tiers list the same troop id, the later tier wins in the map, while
                // AllAffectedTroopIds keeps both copies.
                TierIdByTroopsTypeId = new Dictionary<int, TroopsTierId>();
                AllAffectedTroopIds = new List<int>();
                foreach (var tier in TroopsTiers)
                {
                    AllAffectedTroopIds.AddRange(tier.AffectedTroopsTypeIds);

                    foreach (var troopId in tier.AffectedTroopsTypeIds)
                    {
                        TierIdByTroopsTypeId[troopId] = tier.ID;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the tiers in order and returns the first one that contains the id, or null if none
        /// does. Duplicates therefore resolve to the earlier tier, unlike in the map.
        /// </summary>
        public TroopsTier GetTierByTroopsTypeId(int id)
        {
            foreach (var tier in TroopsTiers)
            {
                if (tier.AffectedTroopsTypeIds.IndexOf(id) != -1) return tier;
            }

            return null;
        }
    }
}
