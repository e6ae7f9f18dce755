/*
 * Per-user gift state: applied gift ids, a block time, wrong attempts, gifts applied today, and
 * the daily bank gift with its last claim time.
 */
using Manager.Entity.Ratings;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Gifts {
    [DataContract]
    public class UserGiftData {
        [DataMember(Name = "g")]
        public List<int> AppliedGiftIds { get; set; }

        [DataMember(Name = "b")]
        public double BlockedTo { get; set; }

        [DataMember(Name = "w")]
        public int WrongAttempts { get; set; }

        [DataMember(Name = "t")]
        public int TodayGiftsApplied { get; set; }

        [DataMember(Name = "d")]
        public double LastDailyBankGiftClaimed { get; set; }

        [DataMember(Name = "bg")]
        public UserPrize ActualDailyBankGift { get; set; }

        /// <summary>
        /// Has no DataMember, so it is not written with the other fields.
        /// </summary>
        public DateTime LastRefreshTime { get; set; }

        public void OnClaimed() {
            ActualDailyBankGift = null;
        }
    }
}
