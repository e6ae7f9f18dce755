using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on alliance creation.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataAllianceCreating
    {
    }
}
