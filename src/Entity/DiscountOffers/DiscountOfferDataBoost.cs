using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on boosts.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataBoost
    {
    }
}
