using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on resource conversion.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataResourceConversion
    {
    }
}
