/*
 * A serializable boost type with the same four keys as ResourceConsumptionBonusBoostType: type id
 * "t", percentage "s", price "r" and period "p".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Acceleration.Types
{
    [DataContract]
    public class ResourceMiningBoostType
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
