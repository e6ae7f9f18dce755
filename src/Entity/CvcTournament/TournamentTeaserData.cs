/*
 * Teaser data for an alliance in a tournament: its league, its competitor, its victory points and
 * a play-off flag.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.CvcTournament
{
    [DataContract]
    public class TournamentTeaserData
    {
        [DataMember(Name = "al")]
        [DefaultValue(-1)]
        public int AllianceLeague { get; set; }

        [DataMember(Name = "cd")]
        public CompetitorAllianceData CompetitorData { get; set; }

        [DataMember(Name = "vp")]
        public int VictoryPoints { get; set; }

        [DataMember(Name = "pl")]
        public bool IsPlayOffLeague { get; set; }
    }
}
