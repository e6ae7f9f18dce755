/*
 * Request to spread upgrade points across attack, defence, speed and capacity bonuses for one
 * troops tier, wrapped in an item under "o".
 */
using System.Runtime.Serialization;
using Manager.Entity.TroopsTier;

namespace Manager.Requests.TroopsTier
{
    [DataContract]
    public class TroopsDistributeUpgradePointsRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public TroopsDistributeUpgradePointsRequestItem Item { get; set; }
    }

    [DataContract]
    public class TroopsDistributeUpgradePointsRequestItem
    {
        /// <summary>
        /// The tier is keyed "t" by TroopsTierId, matching the item in
        /// TroopsUpgradeTroopsTierRequest.
        /// </summary>
        [DataMember(Name = "t"), ]
        public TroopsTierId ID { get; set; }

        [DataMember(Name = "a"), ]
        public int AttackBonus { get; set; }

        [DataMember(Name = "d"), ]
        public int DefenceBonus { get; set; }

        [DataMember(Name = "s"), ]
        public int SpeedBonus { get; set; }

        [DataMember(Name = "p"), ]
        public int CapacityBonus { get; set; }

        [DataMember(Name = "b")]
        public bool UseBlackMarketItem { get; set; }
    }
}
