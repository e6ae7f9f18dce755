using System.Runtime.Serialization;

namespace Manager.Entity.PromotionOffers.FreeGiftData
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для бесплатных подарков из промоактивностей
    /// </summary>
    [DataContract()]
    public class UserPromotionFreeGiftData
    {
        /** Тип подарка */
        [DataMember(Name = "t")]
        public FreeGiftTypeEnum FreeGiftType { get; set; }
    }
}
