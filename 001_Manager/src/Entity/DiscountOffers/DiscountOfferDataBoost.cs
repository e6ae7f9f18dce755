using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class DiscountOfferDataBoost
    {

    }
}
