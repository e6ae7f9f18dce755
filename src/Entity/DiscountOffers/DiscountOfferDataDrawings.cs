using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on drawings.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataDrawings
    {
    }
}
