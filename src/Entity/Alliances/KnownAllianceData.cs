/*
 * Groups what an alliance knows of others: the known alliances, the requests concerning them, and
 * one proposal.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceData
    {
        [DataMember(Name = "k")]
        public IEnumerable<KnownAlliance> KnownAlliances { get; set; }

        [DataMember(Name = "r")]
        public IEnumerable<KnownAllianceRequest> KnownAlliancesRequests { get; set; }

        [DataMember(Name = "p")]
        public KnownAllianceProposal Proposal { get; set; }
    }
}
