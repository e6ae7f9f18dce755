using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info.Troops
{
    /// <summary>
    /// Данные юнита поддержки
    /// </summary>
    [DataContract]
    [Serializable]
    public class SupportItem
    {
        /** Тип юнита поддержки уровня */
        [DataMember(Name = "t")]
        public int TroopsTypeId { get; set; }

        /** бонус, проценты в долях от 1*/
        [DataMember(Name = "b")]
        public double Bonus { get; set; }

        /** бонус атаки,могут присылать в обсчетах */
        public double BonusAttack;
        /** бонус защиты,могут присылать в обсчетах */
        public double BonusDefence;
        /** бонус интеллекта,могут присылать в обсчетах */
        public double BonusIntelligence;
    }
}
