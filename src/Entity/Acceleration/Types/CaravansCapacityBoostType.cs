/*
 * A data-contract record for one boost type, carrying its type id, a Resources price, a period as
 * a double and an integer boost value under short keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Acceleration.Types
{
    [DataContract]
    public class CaravansCapacityBoostType
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "r")]
        public Resources Price { get; set; }

        [DataMember(Name = "p")]
        public double Period { get; set; }

        [DataMember(Name = "b")]
        public int BoostValue { get; set; }
    }
}
