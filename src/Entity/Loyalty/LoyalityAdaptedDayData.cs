using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// A day of the user's adapted loyalty program: its number, whether it is special, and its
    /// rewards.
    /// </summary>
    [DataContract]
    public class LoyalityAdaptedDayData
    {
        [DataMember(Name = "d")]
        public int Day { get; set; }

        [DataMember(Name = "s")]
        public bool IsSpecialDay { get; set; }

        [DataMember(Name = "r")]
        public List<LoyalityAdaptedDayRewardData> Rewards { get; set; }
    }
}
