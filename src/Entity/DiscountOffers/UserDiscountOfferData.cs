using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users;
using Manager.Entity.Ratings;
using Manager.Entity.Location;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Per-user discount offer state sent to the client.
    /// </summary>
    [DataContract]
    public class UserDiscountOfferData
    {
        /// <summary>
        /// Id of the offer the player gets next.
        /// </summary>
        [DataMember(Name = "n")]
        public int NextOfferId { get; set; } // in FUNC getDiscountOfferTemplate & getDiscountOffer -> Data.v.DiscountOffers.NextOfferId = playerOffers.offer_id;

        /// <summary>
        /// * Время последнего вскрытия оффера со скидкой.
        /// Параметр отправляется только при запросе скидки, после генерится новый оффер (сетевая константа из user).
        /// </summary>
        [DataMember(Name = "d")]
        public double LastDiscountOpenTime { get; set; }

        /// <summary>
        /// Discount Offer Bonus Reward (контрлуемый сверху. Пример: function getDiscountOfferTemplate(playerOffers) {...BONUS...})
        /// func openCurrentOffer() - Data.v.DiscountOffers.OpeningBonus, func player_read_discount_offer -> запись в "user_discount_offers" 
        /// колонку "opening_bonus"
        /// 	- если null или 0  - оффер не вскроется и обнулится, в противном случае оффер вскроется и получит награду.
        /// </summary>
        [DataMember(Name = "b")]
        public UserPrize OpeningBonus { get; set; }

        /// <summary>
        /// * Список серверных параметров всех активных офферов
        /// </summary>
        [DataMember(Name = "a")]
        public List<ActiveDiscountOffer> ActiveDiscountOffers { get; set; }
    }
}
