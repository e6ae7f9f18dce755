/*
 * Request to take a free promotion offer, which nests the offer id under key o and then key p.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.PromotionOffer
{
    [DataContract]
    public class PromotionOfferTakeFreeOfferRequest : BaseRequest
    {
        /// <summary>
        /// This is the only constructor, so every instance is built with an item that already holds
        /// offerId.
        /// </summary>
        public PromotionOfferTakeFreeOfferRequest(int offerId)
        {
            Item = new PromotionOfferTakeFreeOfferRequestItem() { OfferId = offerId};
        }

        [DataMember(Name = "o")]
        public PromotionOfferTakeFreeOfferRequestItem Item { get; set; }
    }
    
    [DataContract]
    public class PromotionOfferTakeFreeOfferRequestItem
    {
        [DataMember(Name = "p")]
        public int OfferId { get; set; }
    }
}
