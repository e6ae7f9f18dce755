/*
 * One alliance offer reward in a user's inbox. It stores the reward id, sending user, alliance,
 * promotion offer id, transaction id, receive and last-claim times, and the prize.
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.AllianceOffer
{
    [DataContract]
    public class AllianceOfferInboxItem
    {
        [DataMember(Name = "i")]
        public int RewardId { get; set; }

        [DataMember(Name = "u")]
        public int UserIdFrom { get; set; }

        [DataMember(Name = "a")]
        public int AllianceId { get; set; }

        [DataMember(Name = "o")]
        public int PromotionOfferId { get; set; }

        /// <summary>
        /// Here TransactionId is a string, while HistoryItem uses an integer transaction id, so the
        /// two are not directly comparable.
        /// </summary>
        [DataMember(Name = "t")]
        public string TransactionId { get; set; }

        [DataMember(Name = "r")]
        public double TimeReceived { get; set; }

        [DataMember(Name = "c")]
        public double TimeLastClaimed { get; set; }

        [DataMember(Name = "p")]
        public UserPrize Prize { get; set; }
    }
}
