using System.Web;
using System.Runtime.Serialization;

namespace Manager.Entity.Static.Vip
{
    /// <summary>
    /// Level data for VIP
    /// </summary>
    [DataContract]
    public class VipLevelInfo
    {
        /// <summary>
        /// VIP level
        /// </summary>
        [DataMember(Name = "l")]
        public int Level { get; set; }

        /// <summary>
        /// Required points for user to get such VIP level
        /// </summary>
        [DataMember(Name = "p")]
        public int PointsToGet { get; set; }

        /// <summary>
        /// VIP total acceleration for uranium production in percent
        /// </summary>
        [DataMember(Name = "u")]
        public int UraniumProdAcceleration { get; set; }

        /// <summary>
        /// VIP total acceleration for titanium production in percent
        /// </summary>
        [DataMember(Name = "t")]
        public int TitaniteProdAcceleration { get; set; }

        /// <summary>
        /// VIP total acceleration for money production in percent
        /// </summary>
        [DataMember(Name = "m")]
        public int CreditsProdAcceleration { get; set; }

        /// <summary>
        /// VIP bonus to speed in percent
        /// </summary>
        [DataMember(Name = "s")]
        public int SpeedBonus { get; set; }

        /// <summary>
        /// Max dynamic mines with that level
        /// </summary>
        [DataMember(Name = "f")]
        public int DynamicMine { get; set; }

        /// <summary>
        /// VIP bonus to capacity in percent
        /// </summary>
        [DataMember(Name = "c")]
        public int CapacityBonus { get; set; }

        /// <summary>
        /// VIP bonus to attack skill in percent
        /// </summary>
        [DataMember(Name = "a")]
        public int AttackBonus { get; set; }

        /// <summary>
        /// VIP bonus to defense skill in percent
        /// </summary>
        [DataMember(Name = "d")]
        public int DefenseBonus { get; set; }

        /// <summary>
        /// VIP bonus to caravan capacity in percent.
        /// </summary>
        [DataMember(Name = "o")]
        public int CaravanCapacityBonus { get; set; }

        /// <summary>
        /// VIP robbery bonus.
        /// </summary>
        [DataMember(Name = "b")]
        public int RobberyBonus { get; set; }

        /// <summary>
        /// Long DB name for autocompletion daily quests activity bonus (0 – autocompletion for daily quests not allowed or 1 – allowed).
        /// </summary>
        [DataMember(Name = "i")]
        public int DailyAutocompletionEnabled { get; set; }

        /// <summary>
        /// Long DB name for autocompletion alliance quests activity bonus (0 – autocompletion for alliance quests not allowed or 1 – allowed).
        /// </summary>
        [DataMember(Name = "e")]
        public int AllianceAutocompletionEnabled { get; set; }

        /// <summary>
        /// Long DB name for bonus to daily quests count (it can be negative).
        /// </summary>
        [DataMember(Name = "y")]
        public int DailyQuestCountBonus { get; set; }

        /// <summary>
        /// Long DB name for bonus to alliance quests count (it can be negative).
        /// </summary>
        [DataMember(Name = "z")]
        public int AllianceQuestCountBonus { get; set; }

        /// <summary>
        /// Long DB name for general daily quests count (it can be negative).
        /// </summary>
        [DataMember(Name = "w")]
        public int VipQuestCountBonus { get; set; }

        /// <summary>
        /// Long DB name for are speedup on monsters with general in percent.
        /// </summary>
        [DataMember(Name = "g")]
        public int GeneralSpeedBoostToMonster { get; set; }

        /// <summary>
        /// Whether several generals scrolls can be activated at once.
        /// </summary>
        [DataMember(Name = "r")]
        public bool CanActivateMultipleGeneralsScrolls { get; set; }

        /// <summary>
        /// VIP bonus that increases value of boost without buy new boosts.
        /// </summary>
        [DataMember(Name = "fb")]
        public int FreeBoostBonus { get; set; }

        /// <summary>
        /// VIP bonus to attack skill in building attack in percent.
        /// </summary>
        [DataMember(Name = "ac")]
        public int AttackCitiesBonus { get; set; }

        /// <summary>
        /// VIP bonus to golds in tower attack in percent.
        /// </summary>
        [DataMember(Name = "at")]
        public int AttackTowersBonus { get; set; }

        /// <summary>
        /// VIP bonus to defence skill for dynamic mines in percent.
        /// </summary>
        [DataMember(Name = "dm")]
        public int DefenceDynamicMinesBonus { get; set; }

        /// <summary>
        /// VIP bonus to defense of sector in percent.
        /// </summary>
        [DataMember(Name = "ds")]
        public int DefenceSectorBonus { get; set; }

        /// <summary>
        /// The level's free boosts, and the mining and robbery bonuses under the names VipManager
        /// reads them by.
        /// </summary>
        [DataMember(Name = "ba")]
        public System.Collections.Generic.List<VipLevelBoost> BoostsArr { get; set; }

        public int CreditMine => CreditsProdAcceleration;

        public int UraniumMine => UraniumProdAcceleration;

        public int TitaniteMine => TitaniteProdAcceleration;

        public int Robbery => RobberyBonus;
    }
}
