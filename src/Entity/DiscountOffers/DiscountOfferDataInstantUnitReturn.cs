using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on instant unit return.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataInstantUnitReturn
    {
    }
}
