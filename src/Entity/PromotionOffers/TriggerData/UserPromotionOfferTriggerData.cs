using System.Runtime.Serialization;

namespace Manager.Entity.PromotionOffers.TriggerData
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для триггерных предложений
    /// </summary>
    [DataContract()]
    public class UserPromotionOfferTriggerData
    {
        /// <summary>
        /// Тип триггера - Единица задания триггера для игрока = (provId << 16) + taskId
        /// </summary>
        [DataMember(Name = "t")]
        public int TriggerType { get; set; }
    }
}
