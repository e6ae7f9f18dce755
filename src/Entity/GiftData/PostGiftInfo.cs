/*
 * Wraps one UserPrize under key up for a post gift.
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.GiftData
{
    [DataContract]
    public class PostGiftInfo
    {
        [DataMember(Name = "up")]
        public UserPrize PrizePostGift { get; set; }
    }
}
