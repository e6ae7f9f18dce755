/*
 * Carries a page of alliance proposal entries with a minimum and maximum rating, and flags telling
 * whether more items exist forward and back.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceProposalsDto
    {
        [DataMember(Name = "i")]
        public IEnumerable<KnownAllianceProposalSearchItem> Proposals { get; set; }

        [DataMember(Name = "l")]
        public double MinRating { get; set; }

        [DataMember(Name = "h")]
        public double MaxRating { get; set; }

        [DataMember(Name = "f")]
        public bool MoreItemsForward { get; set; }

        [DataMember(Name = "b")]
        public bool MoreItemsBack { get; set; }
    }
}
