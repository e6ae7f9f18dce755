using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// Offer data for troop discounts. When All, AllStrategies or AllGold is false, GroupId, KindId
    /// and TypeIds narrow the offer to specific units.
    /// </summary>
    [DataContract]
    public class DiscountOfferDataTroops
    {
        /// <summary>
        /// Если тип оффера под данным id - Offer.Offer_id, то последний покупает все юниты, 
        /// если All=true и не покупает конкретный юнит.
        /// </summary>
        [DataMember(Name = "a")]
        public bool All { get; set; }

        /// <summary>
        /// Если тип оффера под данным id - Offer.Offer_id, то последний покупает все стратегии, 
        /// если AllStrategies=true и не покупает конкретные.
        /// </summary>
        [DataMember(Name = "s")]
        public bool AllStrategies { get; set; }

        /// <summary>
        /// Если тип оффера под данным id - Offer.Offer_id, то последний покупает все золотые юниты, 
        /// если AllGold = true и не покупает не закреплённые юниты.
        /// </summary>
        [DataMember(Name = "e")]
        public bool AllGold { get; set; }

        /// <summary>
        /// Если данный тип оффера Offer.Offer_id не зациклен на конкретном юните (All, AllStrategies или AllGold = true),
        /// то в этом поле записывается идентификатор группы юнитов.
        /// ID 1 = стратегии
        /// ID 2 = юниты
        /// ID 10 = пушки
        /// ID 11 = местная оборона
        /// </summary>
        [DataMember(Name = "g")]
        [DefaultValue(-1)]
        public int GroupId { get; set; }


        /// <summary>
        /// Если данный тип оффера Offer.Offer_id не зациклен на конкретном юните (All, AllStrategies или AllGold = true),
        /// то в этом поле записывается идентификатор вида юнитов.
        /// ID 21 = стратегии
        /// ID 22 = юниты
        /// ID 23 = пушки
        /// ID 26 = местная оборона
        /// </summary>
        [DataMember(Name = "k")]
        [DefaultValue(-1)]
        public int KindId { get; set; }

        /// <summary>
        /// Если данный тип оффера Offer.Offer_id, не зациклен на конкретном юните (All, AllStrategies или AllGold = true), 
        /// то в этом поле записывается массив с id юнитов для которых действует данный тип оффера.
        /// </summary>
        [DataMember(Name = "t")]
        public List<int> TypeIds { get; set; }
    }
}
