/*
 * Request marking promotion offers as read: a list of offer ids under key x and an
 * ExposureLocationEnum under key e.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.PromotionOffers;

namespace Manager.Requests.PromotionOffer
{
    [DataContract]
    public class MarkOfferReadRequest
    {
        [DataMember (Name = "x")]
        public List<int> IDs { get; set; }

        [DataMember(Name = "e")]
        public ExposureLocationEnum ExposureLocation { get; set; }
    }
}
