/*
 * Wrapper that serializes an alliance city's technology list under the single key t;
 * LocationAllianceCityData holds it as TechnologyData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity {
    [DataContract]
    public class AllianceCityTechnologyData {
        [DataMember(Name = "t")]
        public List<AllianceCityTechnology> Technologies { get; set; }
    }
}
