using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Terms of a discount offer on payments.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataPayments
    {
    }
}
