using System.Collections.Generic;
using System.Runtime.Serialization;
using  System.ComponentModel;

namespace Manager.Entity.PromotionOffers
{
    /// <summary>
    /// Предложение игроку
    /// </summary>
    [DataContract]
    public class UserPromotionOffer
    {
        /** Идентификатор выдачи промо-предложений */
        [DataMember(Name = "i")]
        public int OfferId { get; set; }

        /** Идентификатор акции */
        [DataMember(Name = "y")]
        public int PromotionId { get; set; }

        /** Идентификатор пакета */
        [DataMember(Name = "h")]
        public int PackageId { get; set; }

        /** Идентификатор кампании */
        [DataMember(Name = "d")]
        public int PromotionRunId { get; set; }

        /** Идентификатор типа */
        [DataMember(Name = "t")]
        public PromotionOfferTypeId TypeId { get; set; } = PromotionOfferTypeId.HARD_CURRENCY_PACK;

        /** Время выдачи */
        [DataMember(Name = "g")]
        public double GivenTime { get; set; }

        /** Дата, до которой предложение может показываться */
        [DataMember(Name = "tt")]
        public double TeaserTill { get; set; }

        /** Дата, когда предложение пропадает */
        [DataMember(Name = "v")]
        public double ValidTill { get; set; }

        /** Призы, которые можно выбрать в случае TypeId = 1 */
        [DataMember(Name = "l")]
        public List<UnitedPrize> Prizes { get; set; }

        /** Выданный приз */
        [DataMember(Name = "np")]
        public UnitedPrize GivenPrize { get; set; }

        /** Состояние */
        [DataMember(Name = "s")]
        public PromotionOfferStateId StateId { get; set; }

        /** Отображать информацию о покупке в диалоге финального сообщения */
        [DataMember(Name = "n")]
        public bool ShowPurchaseDetails { get; set; }

        /** Внутренний идентификатор предложения, сервером не используется */
        [DataMember(Name = "e")]
        public string PromotionExposureId { get; set; }

        /** Сколько раз это предложение доступно */
        [DataMember(Name = "u")]
        public int UsageCount { get; set; }

        /** Сколько раз это предложение было куплено */
        [DataMember(Name = "b")]
        public int BoughtCount { get; set; }

        /** Идентификатор цены */
        [DefaultValue(-1)]
        [DataMember(Name = "z")]
        public int PriceId { get; set; } = -1;

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            PriceId = -1;
        }

        /** * Содержат ли данные предложения сеттинги для PromotionOfferView[Before|After]RaidReport */
        [DataMember(Name = "isj")]
        public PromotionOfferInterfaceSettings Settings { get; set; }

        /** Данные для ретеншна */
        [DataMember(Name = "a")]
        public RetentionData.UserPromotionOfferRetentionData RetentionData { get; set; }

        /** Данные для бесплатного подарка */
        [DataMember(Name = "x")]
        public FreeGiftData.UserPromotionFreeGiftData FreeGiftData { get; set; }

        /** Данные для скидок в ЧР */
        [DataMember(Name = "sd")]
        public SalesDiscount.UserSalesDiscountData SalesDiscount { get; set; }

        /** Места показа оффера */
        [DataMember(Name = "el")]
        public List<int> ExposureLocations { get; set; }

        /** Оффер открыт */
        public bool IsActive => StateId == PromotionOfferStateId.NEW || StateId == PromotionOfferStateId.IS_READ;

        /** Оффер новый */
        public bool IsNew => StateId == PromotionOfferStateId.NEW;

        /** Оффер куплен */
        public bool IsBought => StateId == PromotionOfferStateId.BOUGHT;

        /** Сколько раз еще доступно */
        public int AvailableCount => UsageCount - BoughtCount;
    }
}
