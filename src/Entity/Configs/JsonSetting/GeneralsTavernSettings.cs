using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// Settings for the generals tavern.
    /// </summary>
    [DataContract]
    public class GeneralsTavernSettings
    {
        /// <summary>
        /// Key that the settings value is stored under.
        /// </summary>
        public static string JsonAttribute = "gt:";

        /// <summary>
        /// Turns the tavern on.
        /// </summary>
        [DataMember(Name = "e")]
        public bool GeneralsTavernEnabled { get; set; }

        /// <summary>
        /// Lowest user level that can use the tavern.
        /// </summary>
        [DataMember(Name = "u")]
        public int MinUserLevelForGeneralsTavern { get; set; }

        // Доступна для крон конфигурации.
        [DataMember(Name = "q")]
        public int MaxGeneralsTavernQuestsCount { get; set; }

        // Доступна для крон конфигурации.
        [DataMember(Name = "l")]
        public int MaxLockedGeneralsTavernQuests { get; set; }

        // Доступна для крон конфигурации.
        [DataMember(Name = "d")]
        public int MaxQuestDurationMinutesForFreeAccelerate { get; set; }

        // Максимальное кол-во тарелок одновременно в таверне.
        // Доступна для крон конфигурации.
        [DataMember(Name = "p")]
        public int MaxPlateCount { get; set; }


        // Кол-во квестов, которое будет обновлено при ежедневном обновлении в таверне.
        // Доступна для крон конфигурации.
        [DataMember(Name = "r")]
        public int RegularRefreshGeneralsTavernQuestCount { get; set; }

        // Цена за ручное обновление в кристаллах.
        // Доступна для крон конфигурации.
        [DataMember(Name = "m")]
        public int ManualRefreshGeneralsTavernQuestPriceCrystals { get; set; }
    }
}
