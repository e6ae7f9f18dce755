/*
 * Serialized state of an alliance city location: current and highest level, owning alliance, and
 * creation, teleport and downgrade times. It also holds a pending upgrade and the city's
 * technologies.
 */
using System.Runtime.Serialization;
using Manager.Entity.AllianceCity.ResourceHistory;

namespace Manager.Entity.Location.AllianceCity {
    [DataContract]
    public class LocationAllianceCityData {
        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "e")]
        public int HighestLevel { get; set; }

        [DataMember(Name = "a")]
        public int AllianceId { get; set; }

        [DataMember(Name = "c")]
        public double TimeCreated { get; set; }

        [DataMember(Name = "m")]
        public double LastTeleportationTime { get; set; }

        [DataMember(Name = "d")]
        public double LastDowngradeTime { get; set; }

        /// <summary>
        /// The u-prefixed keys group the upgrade in progress: the resources put in, its start and
        /// finish times, and the user who started it.
        /// </summary>
        [DataMember(Name = "ur")]
        public AllianceResources UpgradeResources { get; set; }

        [DataMember(Name = "us")]
        public double UpgradeStartTime { get; set; }

        [DataMember(Name = "uf")]
        public double UpgradeFinishTime { get; set; }

        [DataMember(Name = "uu")]
        public int UpgradeUserId { get; set; }

        [DataMember(Name = "td")]
        public AllianceCityTechnologyData TechnologyData { get; set; }
    }
}
