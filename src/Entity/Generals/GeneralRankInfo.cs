/*
 * Per-rank general settings under one-letter keys: experience gained, a freezing time stored as a
 * double, and three Resources amounts for the feeding price, the revive price and the max-level
 * reward.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {
    [DataContract]
    public class GeneralRankInfo {

        [DataMember(Name = "e")]
        public int ExperienceGained {
            get;
            set;
        }

        [DataMember(Name = "r")]
        public Resources FeedingPrice {
            get;
            set;
        }

        [DataMember(Name = "f")]
        public double FreezingTime {
            get;
            set;
        }

        [DataMember(Name = "h")]
        public Resources RevivePrice {
            get;
            set;
        }
        
        [DataMember(Name = "l")]
        public Resources MaxLevelReward {
            get;
            set;
        }
    }
}
