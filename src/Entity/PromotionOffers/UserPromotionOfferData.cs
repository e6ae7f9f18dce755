using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.PromotionOffers
{
    /// <summary>
    /// Информация о промо-сете для пользователя
    /// </summary>
    [DataContract]
    public class UserPromotionOfferData
    {
        /** Предложения */
        [DataMember(Name = "e")]
        public List<UserPromotionOffer> PromotionOffers { get; set; }
    }
}
