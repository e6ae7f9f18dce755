using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.PromotionOffers
{
	/// <summary>
	/// Carries display ids and a discount that must come from the server, since it cannot be
	/// derived from the pack id.
	/// </summary>
	[DataContract]
	public class PromotionOfferInterfaceSettings
	{
		/** Id вьюшки оффера */
		[DataMember(Name = "l")]
		public PromotionOfferViewTemplateId LayoutId { get; set; }

		/** Идентификатор шаблонного сообщения для заголовка оффера */
		[DataMember(Name = "t")]
		public int TitleId { get; set; }

		/** Идентификатор шаблонного сообщения для кнопки ActionButton */
        [DataMember(Name = "c")]
        public int CtaId { get; set; }

		/** Идентификатор ресурса картинки */
        [DataMember(Name = "i")]
        public int ImageId { get; set; }

		/** Скидка. Из предоставленного id пака рассчитать вручную не получится */
        [DataMember(Name = "d")]
        public double Discount { get; set; }
	}

    /// <summary>
    /// A pair of prizes offered or given together; either may be null if its key is absent.
    /// </summary>
    [DataContract]
    public class UnitedPrize
    {
        [DataMember(Name = "p")]
        public UserPrize PrimaryPrize { get; set; }

        [DataMember(Name = "s")]
        public UserPrize SecondaryPrize { get; set; }
    }
}
