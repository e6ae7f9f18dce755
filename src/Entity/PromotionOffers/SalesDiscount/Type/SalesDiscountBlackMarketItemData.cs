using System.Collections.Generic;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.PromotionOffers.SalesDiscount.Type
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для скидок в ЧР
    /// </summary>
    [DataContract]
    public class SalesDiscountBlackMarketItemData
    {
        /** Список Id предмета ЧР */
        [DataMember(Name = "t")]
        public List<int> BlackMarketItemIds { get; set; }
    }
}
