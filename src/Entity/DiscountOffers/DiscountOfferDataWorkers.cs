using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Offer data for worker discounts. Its only setting is the Enabled flag.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataWorkers
    {
        /// <summary>
        /// Если истина, то только записанный тип оффера Offer.Offer_id_V3 - скидка для рабов активен, иначе неактивен.
        /// </summary>
        [DataMember(Name = "e")]
        public bool Enabled { get; set; }
    }
}
