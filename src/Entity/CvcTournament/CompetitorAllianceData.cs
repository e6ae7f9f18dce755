/*
 * Identifies the opposing alliance in a tournament: its group id, its alliance id and its victory
 * points under "g", "a" and "vp".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.CvcTournament
{
    [DataContract]
    public class CompetitorAllianceData
    {
        [DataMember(Name = "g")]
        public int CompetitorGroupId { get; set; }

        [DataMember(Name = "a")]
        public int CompetitorAllianceId { get; set; }

        [DataMember(Name = "vp")]
        public int CompetitorVictoryPoints { get; set; }
    }
}
