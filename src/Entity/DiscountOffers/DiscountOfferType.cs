using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.DiscountOffers
{
    /// <summary>
    /// One discount offer type. Kind selects which of the data members applies, and the others may
    /// be absent.
    /// </summary>
    [DataContract]
    public class DiscountOfferType
    {
        /// <summary>
        /// Idшник сегмента на котором должно применяется коэфициент скидки, если -1 - сегмент не указан, 
        /// для всех сегментов действует данный коэфициент.
        /// </summary>
        [DataMember(Name = "s")]
        [DefaultValue(-1)]
        public int SegmentId { get; set; }

        /// <summary>
        /// ID оффера ("Offer_id" в "discountOffer")
        /// </summary>
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        /// <summary>
        /// Тип оффера.
        /// </summary>
        [DataMember(Name = "k")]
        public DiscountOfferKindEnum Kind { get; set; }

        /// <summary>
        /// Коэфициент скидки.
        /// </summary>
        [DataMember(Name = "c")]
        public double Coefficient
        {
            // Returns the already converted value. When "c" never arrives it stays at the field
            // default of 1.
            get => _coefficient;
            // Stores one minus the incoming value, so the value read back is not the value
            // written. For example, setting 0.2 gives (10 - 2) / 10 = 0.8, and setting 0 gives 1.
            // Scaling by ten keeps one-decimal inputs exact, for example 0.8 instead of
            // 0.7999999999999999.
            set => _coefficient = (10d - value * 10d) / 10d;
        }

        /// <summary>
        /// Panel "Count" from admin (discount_offer_type.data.count)
        /// </summary>
        [DataMember(Name = "m")]
        public int Count { get; set; }

        /// <summary>
        /// Данные для скидки - чертежей, если Kind = 12
        /// </summary>
        [DataMember(Name = "dd")]
        public DiscountOfferDataDrawings DrawingsData { get; set; }

        /// <summary>
        /// Данные для скидки - комплектов ресурсов.
        /// </summary>
        [DataMember(Name = "dk")]
        public DiscountOfferDataResourceKits ResourceKitsData { get; set; }

        /// <summary>
        /// Данные для скидки - скинов, если Kind = 13
        /// </summary>
        [DataMember(Name = "ds")]
        public DiscountOfferDataSkins SkinsData { get; set; }

        /// <summary>
        /// Данные для скидки - конвертации ресурсов, если Kind = 15
        /// </summary>
        [DataMember(Name = "dc")]
        public DiscountOfferDataResourceConversion ResourceConversionData { get; set; }

        /// <summary>
        /// Данные для скидки - расширения сектора, если Kind = 16
        /// </summary>
        [DataMember(Name = "de")]
        public DiscountOfferDataSectorExtension SectorExtensionData { get; set; }

        /// <summary>
        /// Данные для скидки - улучшений башня, если Kind = 7
        /// </summary>
        [DataMember(Name = "du")]
        public DiscountOfferDataTowerUpgrade TowerUpgradeData { get; set; }

        /// <summary>
        /// Данные для скидки - рабов.
        /// </summary>
        [DataMember(Name = "dw")]
        public DiscountOfferDataWorkers WorkersData { get; set; }

        /// <summary>
        /// Данные для скидки - приборов.
        /// </summary>
        [DataMember(Name = "da")]
        public DiscountOfferDataBoost BoostData { get; set; }

        /// <summary>
        /// Данные для скидки - юнитов если Kind = 5.
        /// </summary>
        [DataMember(Name = "dt")]
        public DiscountOfferDataTroops TroopsData { get; set; }

        /// <summary>
        /// Данные для скидки - строений, если Kind = 6.
        /// </summary>
        [DataMember(Name = "e")]
        public DiscountOfferDataBuildings BuildingsData { get; set; }

        /// <summary>
        /// Данные для скидки - воскрешения, если Kind = 19.
        /// </summary>
        [DataMember(Name = "dr")]
        public DiscountOfferDataResurrection ResurrectionData { get; set; }

        /// <summary>
        /// Discount data for payments.
        /// </summary>
        [DataMember(Name = "dp")]
        public DiscountOfferDataPayments PaymentsData { get; set; }

        /// <summary>
        /// Discount data for black market items.
        /// </summary>
        [DataMember(Name = "di")]
        public DiscountOfferDataBlackMarketItems ItemsData { get; set; }

        /// <summary>
        /// Данные для скидки - обратный отсчёт
        /// </summary>
        [DataMember(Name = "dn")]
        public DiscountOfferDataInstantUnitReturn InstantUnitReturnData { get; set; }

        /// <summary>
        /// Discount data for creating an alliance.
        /// </summary>
        [DataMember(Name = "dg")]
        public DiscountOfferDataAllianceCreating AllianceCreatingData { get; set; }

        /// <summary>
        /// Starts at 1 because the converting setter runs only when "c" is present.
        /// </summary>
        private double _coefficient = 1;
    }
}
