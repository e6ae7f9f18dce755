using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on resource kits.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataResourceKits
    {
    }
}
