/*
 * Loyalty program progress: prize days, the current day, a viewed flag and the last update time.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty {
    [DataContract]
    public class UserLoyaltyProgramData {
        [DataMember(Name = "p")]
        public List<int> DaysWithPrize { get; set; }

        [DataMember(Name = "d")]
        public int CurrentDay { get; set; }

        [DataMember(Name = "v")]
        public bool ViewedLoyalityData { get; set; }

        [DataMember(Name = "l")]
        public double LastUpdate { get; set; }

        /// <summary>
        /// Sets every DaysWithPrize entry to 0 in place and keeps the count; DaysWithPrize must not
        /// be null.
        /// </summary>
        public void MarkAllDaysAsComplete() {
            for (var index = 0; index < DaysWithPrize.Count; index++) {
                DaysWithPrize[index] = 0;
            }
        }
    }
}
