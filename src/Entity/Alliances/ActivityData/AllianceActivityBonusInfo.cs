/*
 * One activity bonus tier: the required activity percent, the required alliance size and the prize
 * granted.
 */
using System.Runtime.Serialization;

using Manager.Entity.Ratings;

namespace Manager.Entity.Alliances.ActivityData
{
    [DataContract]
    public class AllianceActivityBonusInfo
    {
        [DataMember(Name = "a")]
        public int RequiredActivityPercent { get; set; }

        [DataMember(Name = "s")]
        public int RequiredAllianceSize { get; set; }

        [DataMember(Name = "p")]
        public UserPrize Prize { get; set; }
    }
}
