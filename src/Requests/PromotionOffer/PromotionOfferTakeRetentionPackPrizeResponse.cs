/*
 * Empty BaseResponse returned for claiming a retention pack prize.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.PromotionOffer
{
    [DataContract]
    public class PromotionOfferTakeRetentionPackPrizeResponse : BaseResponse
    {
    }
}
