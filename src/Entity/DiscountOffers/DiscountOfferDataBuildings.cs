using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on buildings.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataBuildings
    {
    }
}
