/*
 * City data carried on a location note as LocationNote.AllianceCityInfo: level, alliance, creation
 * and downgrade times, influence from technologies, and abandon time. A non-null instance is what
 * makes IsAllianceCity true.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity {
    [DataContract]
    public class LocationCityData {
        [DataMember(Name = "l")] 
        public int Level { get; set; }

        [DataMember(Name = "i")]
        public int AllianceId { get; set; }

        [DataMember(Name = "c")] 
        public double TimeCreated { get; set; }

        [DataMember(Name = "d")] 
        public double TimeDowngrade { get; set; }

        [DataMember(Name = "t")] 
        public double InfluenceByTechnologies { get; set; }

        /// <summary>
        /// When the city is abandoned (game seconds).
        /// </summary>
        [DataMember(Name = "a")]
        public double TimeAbandon { get; set; }
    }
}
