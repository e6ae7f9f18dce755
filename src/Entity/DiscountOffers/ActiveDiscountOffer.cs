using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// A discount offer that is running for the user.
    /// </summary>
    [DataContract]
    public class ActiveDiscountOffer
    {
    }
}
