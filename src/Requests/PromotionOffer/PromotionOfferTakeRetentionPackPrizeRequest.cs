/*
 * Request claiming a retention pack prize: a BaseRequest whose item under key o names the
 * promotion offer id (p) and a day (d).
 */
using System.Runtime.Serialization;

namespace Manager.Requests.PromotionOffer
{
    [DataContract]
    public class PromotionOfferTakeRetentionPackPrizeRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public PromotionOfferTakeRetentionPackPrizeRequestItem Item { get; set; }
    }

    [DataContract]
    public class PromotionOfferTakeRetentionPackPrizeRequestItem
    {
        [DataMember(Name = "p")]
        public int PromotionOfferId { get; set; }
        [DataMember(Name = "d")]
        public int Day { get; set; }
    }
}
