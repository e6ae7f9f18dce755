/*
 * Tower details carried on a location note as TowerInfo: the tower level, the plutonium amount and
 * when consumption started.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Location {
    [DataContract]
    public class LocationNoteTowerData {
        [DataMember(Name = "l")]
        public int Level { get; set; }
        [DataMember(Name = "p")]
        public double Plutonium { get; set; }
        [DataMember(Name = "c")]
        public double ConsumptionStartTime { get; set; }
    }
}
