/*
 * Pairs a discount offer id with a count under keys "i" and "c".
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    [DataContract]
    public class OfferCountPair
    {
        [DataMember(Name = "i")]
        [DefaultValue(-1)]
        public int DiscountOfferId { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }
    }
}
