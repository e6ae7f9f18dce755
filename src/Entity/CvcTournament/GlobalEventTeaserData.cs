/*
 * Bundles the tournament teaser, the round counters and the additional reward into one contract,
 * each as a nested object under "t", "rd" and "r".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.CvcTournament
{
    [DataContract]
    public class GlobalEventTeaserData
    {
        [DataMember(Name = "t")]
        public TournamentTeaserData Tournament { get; set; }

        [DataMember(Name = "rd")]
        public TournamentRoundData Round { get; set; }

        [DataMember(Name = "r")]
        public AdditionalRewardData RewardData { get; set; }
    }
}
