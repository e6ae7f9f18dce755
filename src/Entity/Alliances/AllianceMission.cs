/*
 * Describes one alliance mission: its id, its state, the statistic type it tracks, from and to
 * dates as doubles, and the value reached.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceMission
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "a")]
        public AllianceMissionState MissionState { get; set; }

        [DataMember(Name = "s")]
        public AllianceMissionsTypeId StatsType { get; set; }

        [DataMember(Name = "f")]
        public double DateFrom { get; set; }

        [DataMember(Name = "t")]
        public double DateTo { get; set; }

        [DataMember(Name = "v")]
        public double Value { get; set; }
    }
}
