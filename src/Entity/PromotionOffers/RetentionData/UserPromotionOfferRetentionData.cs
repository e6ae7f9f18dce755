using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.PromotionOffers.RetentionData
{
    /// <summary>
    /// Рекламное предложение для пользователя: данные, актуальные для ретеншн предложений
    /// </summary>
    [DataContract()]
    public class UserPromotionOfferRetentionData
    {
        /** Номер этапа */
        [DataMember(Name = "p")]
        public int RetentionPackageId { get; set; }

        /** Массив дат, когда был получен приз этапа */
        [DataMember(Name = "d")]
        public List<double> PrizeReceivedDates { get; set; }

        /** Закрыт ли оффер */
        [DataMember(Name = "c")]
        public bool Closed { get; set; }

        /** Признак того, что приз объединен */
        [DataMember(Name = "m")]
        public bool PrizeMerged { get; set; }
    }
}
