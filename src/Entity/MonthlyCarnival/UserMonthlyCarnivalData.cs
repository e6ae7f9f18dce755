/*
 * Holds a user's monthly carnival state as a data contract: end date, progress per category and
 * per int key, privilege period, and rewards taken.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.MonthlyCarnival
{
    [DataContract]
    public class UserMonthlyCarnivalData
    {
        [DataMember(Name = "d")]
        public double DateTo { get; set; }

        [DataMember(Name = "s")]
        public Dictionary<MonthlyCarnivalTaskCategory, int> ProgressByCategory { get; set; }
        
        /// <summary>
        /// Keyed by int and holding double values, unlike the per-category int progress above.
        /// </summary>
        [DataMember(Name = "q")]
        public Dictionary<int, double> ProgressByGenerals { get; set; }

        [DataMember(Name = "p")]
        public double PrivilegeActiveTo { get; set; }

        [DataMember(Name = "r")]
        public Dictionary<MonthlyCarnivalTaskCategory, List<int>> RewardsTakenByCategory { get; set; }
        /// <summary>
        /// Paid rewards taken are tracked apart from free ones, and both maps hold a list of ints
        /// per category.
        /// </summary>
        [DataMember(Name = "pr")]
        public Dictionary<MonthlyCarnivalTaskCategory, List<int>> PaidRewardsTakenByCategory { get; set; }

        [DataMember(Name = "dr")]
        public bool IsPrivilegeRefunded { get; set; }

        [DataMember(Name = "w")]
        public bool NeedShowCongratulations { get; set; }
    }
}
