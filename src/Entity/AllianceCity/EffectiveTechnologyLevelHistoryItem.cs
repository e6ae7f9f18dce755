/*
 * Records the set of effective technology levels at one moment, stored as a double date value
 * alongside the list of type/level pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity
{
    [DataContract]
    public class EffectiveTechnologyLevelHistoryItem
    {
        [DataMember(Name = "d")]
        public double Date { get; set; }

        [DataMember(Name = "l")]
        public IEnumerable<EffectiveTechnologyLevel> Levels { get; set; }
    }
}
