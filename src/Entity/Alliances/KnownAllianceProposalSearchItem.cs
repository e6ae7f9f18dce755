/*
 * Pairs an alliance id with a proposal, forming one entry in the proposal lists of
 * AllianceProposalsDto.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceProposalSearchItem
    {
        [DataMember(Name = "i")]
        public int AllianceId { get; set; }

        [DataMember(Name = "p")]
        public KnownAllianceProposal Proposal { get; set; }
    }
}
