using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// Данные, специфические для здания конкретного уровня
    /// </summary>
    [DataContract]
    [Serializable]
    public class BuildingLevelInfo
    {
        /// <summary>
        /// Упрощенная стоимость улучшения
        /// </summary>
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        /// <summary>
        /// Защищенные ресурсы при разграблении
        /// </summary>
        [DataMember(Name = "p")]
        public Resources ProtectedResources { get; set; }

        /// <summary>
        /// Лимит хранилища
        /// </summary>
        [DataMember(Name = "s")]
        public Resources StorageLimit { get; set; }


        /// <summary>
        /// Локальный лимит хранилища
        /// </summary>
        [DataMember(Name = "l")]
        public Resources LocalStorageLimit { get; set; }

        /// <summary>
        /// Ускорение добычи
        /// </summary>
        [DataMember(Name = "a")]
        public Resources MiningAcceleration { get; set; }

        /** Ускорение постройки, секунды */
        [DataMember(Name = "c")]
        public int BuildingAcceleration { get; set; }

        /** Ускорение изучения, секунды */
        [DataMember(Name = "d")]
        public int ResearchAcceleration { get; set; }

        /** Макс количество союзов, если здание является штабом/столицей */
        [DataMember(Name = "e")]
        public int NumberOfAllies { get; set; }

        /** Количество грузовиков */
        [DataMember(Name = "f")]
        public int CaravanQuantity { get; set; }

        /** Грузоподъемность, проценты */
        [DataMember(Name = "g")]
        public int CaravanCapacityPercent { get; set; }

        /** Скорость грузовиков */
        [DataMember(Name = "h")]
        public int CaravanSpeed { get; set; }

        /** Бонус обороны для обороняющих */
        [DataMember(Name = "x")]
        public int DefenceBonusPoints { get; set; }

        /** Баллы интеллекта обороны для обороняющих */
        [DataMember(Name = "y")]
        public int DefenceIntelligencePoints { get; set; }

        /** Количество кибернетических организмов в сутки */
        [DataMember(Name = "z")]
        public int CyborgsPerDay { get; set; }

        /** Для зданий, ответственных за производство юнитов - тип юнита */
        [DataMember(Name = "w")]
        public int TroopsTypeId { get; set; }

        /** Увеличение скорости ремонта, процент(для фабрики) */
        [DataMember(Name = "t")]
        public int RepairSeconds { get; set; }

        /** Лимит макс ранга для агигы, ур(для центра потенциалов) */
        [DataMember(Name = "i")]
        public int GemCraftLevelLimit { get; set; }

        /** Коэффициент начисления бесплатных юнитов из воскрешения(для лаборатории) */
        [DataMember(Name = "u")]
        public double FreeLossesRessurectionPercentAttack { get; set; }
        /// <summary>
        /// Defence counterpart of the "u" coefficient above, kept as a separate value so attack and
        /// defence can differ per level.
        /// </summary>
        [DataMember(Name = "ud")]
        public double FreeLossesRessurectionPercentDefence { get; set; }

        /** Бонус к чести за взятия шахт */
        [DataMember(Name = "mo")]
        public int LocationsOccupationBonus { get; set; }

        /** радиус захватываемых шахт */
        [DataMember(Name = "rr")]
        public int MineRadarRadius { get; set; }

        /// <summary>
        /// Уровень не является таблицей. Оно добавлено поскольку было выяснено что оно уже существует на продуктивном сервере.
        /// </summary>
        [DataMember(Name = "v")]
        public bool IsAdditionalLevel { get; set; }

        /** Разрешено ли пользоваться кристаллами для ремонта */
        [DataMember(Name = "rb")]
        public bool RepairBoostAllowed { get; set; }
    }
}
