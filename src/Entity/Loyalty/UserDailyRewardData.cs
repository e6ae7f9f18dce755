/*
 * Progress in a daily reward program: its type, the current program's start date and the list of
 * prize received dates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty {
    [DataContract]
    public class UserDailyRewardData {
        [DataMember(Name = "t")]
        public DailyRewardProgramType DailyRewardProgramType { get; set; }

        [DataMember(Name = "l")]
        public double CurrentProgramStartDate { get; set; }

        [DataMember(Name = "d")]
        public List<double> PrizeReceivedDates { get; set; }

        /// <summary>
        /// Returns the last date in the list, or 0 when the list is null or empty; for [10, 20, 30]
        /// it returns 30.
        /// </summary>
        public double LastGivenPrizeDate() {
            if (PrizeReceivedDates == null || PrizeReceivedDates.Count == 0) {
                return 0;
            }

            return PrizeReceivedDates[PrizeReceivedDates.Count - 1];
        }

        /// <summary>
        /// The day is the number of received prizes, or 0 when the list is null; [10, 20, 30] gives
        /// 3.
        /// </summary>
        public int CurrentDay() {
            if (PrizeReceivedDates == null) {
                return 0;
            }

            return PrizeReceivedDates.Count;
        }
    }
}
