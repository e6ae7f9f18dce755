/*
 * Pairs a tower unit slot id with the resources it costs.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Location.Tower {
    [DataContract]
    public class TowerUnitSlotInfo {
        [DataMember(Name = "i")] public int ID { get; set; }
        [DataMember(Name = "p")] public Resources Price { get; set; }
    }
}
