using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on black market items.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataBlackMarketItems
    {
    }
}
