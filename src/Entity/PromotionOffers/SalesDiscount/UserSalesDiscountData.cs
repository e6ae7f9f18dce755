using System.Runtime.Serialization;
using Manager.Entity.PromotionOffers.SalesDiscount.Type;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.PromotionOffers.SalesDiscount
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для скидок в ЧР
    /// </summary>
    [DataContract]
    public class UserSalesDiscountData
    {
        /** Величина скидки на предметы, % */
        [DataMember(Name = "d")]
        public int Discount { get; set; }

        /** Категория предметов  */
        [DataMember(Name = "c")]
        public int Category { get; set; }

        /** Данные по предметам для скидки */
        [DataMember(Name = "b")]
        public SalesDiscountBlackMarketItemData BlackMarketItemData { get; set; }
    }
}
