/*
 * Wraps the alliance's missions as one serialized sequence of AllianceMission entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceMissionData
    {
        [DataMember(Name = "m")]
        public IEnumerable<AllianceMission> Missions { get; set; }
    }
}
