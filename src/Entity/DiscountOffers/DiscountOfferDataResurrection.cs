using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on resurrection.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataResurrection
    {
    }
}
