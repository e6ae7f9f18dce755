/*
 * A serializable price that pairs a friends count under "f" with Resources under "g".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Slots
{
    [DataContract]
    public class SectorSlotExtensionPrice
    {
        [DataMember(Name = "f")]
        public int Friends { get; set; }
        [DataMember(Name = "g")]
        public Resources Resources { get; set; }
    }
}
