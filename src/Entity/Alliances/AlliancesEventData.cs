/*
 * Splits an alliance's event statistics into an active sequence and a finished sequence, each of
 * KnownAllianceStatistics entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AlliancesEventData
    {
        [DataMember(Name = "w")]
        public IEnumerable<KnownAllianceStatistics> ActiveEvents { get; set; }

        [DataMember(Name = "c")]
        public IEnumerable<KnownAllianceStatistics> FinishedEvents { get; set; }
    }
}
