using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on skins.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataSkins
    {
    }
}
