/*
 * Wraps the prize for a tournament round as a UserPrize under key "p".
 */
using System.Runtime.Serialization;

using Manager.Entity.Ratings;

namespace Manager.Entity.CvcTournament
{
    [DataContract]
    public class AdditionalRewardData
    {
        [DataMember(Name = "p")]
        public UserPrize RoundPrize { get; set; }
    }
}
