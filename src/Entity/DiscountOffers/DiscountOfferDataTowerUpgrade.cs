using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on tower upgrade.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataTowerUpgrade
    {
    }
}
