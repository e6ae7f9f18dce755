using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on sector extension.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataSectorExtension
    {
    }
}
