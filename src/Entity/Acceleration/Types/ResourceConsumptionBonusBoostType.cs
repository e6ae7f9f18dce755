/*
 * A serializable boost type that pairs a type id and an integer percentage with a Resources price
 * and a period. Its keys match ResourceMiningBoostType exactly.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Acceleration.Types
{
    [DataContract]
    public class ResourceConsumptionBonusBoostType
    {
        [DataMember(Name = "t")]
        public int BoostTypeId { get; set; }

        [DataMember(Name = "s")]
        public int Percentage { get; set; }

        [DataMember(Name = "r")]
        public Resources Price { get; set; }

        [DataMember(Name = "p")]
        public double Period { get; set; }
    }
}
