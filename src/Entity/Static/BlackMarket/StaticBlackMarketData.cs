using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace Manager.Entity.Static.BlackMarket
{
    /// <summary>
    /// Uses for Angelmon exchange on old computable system
    /// </summary>
    [DataContract]
    public class AngelmonData
    {
        /// <summary>
        /// Available stats for exchanging
        /// </summary>
        [DataMember(Name = "s")]
        public Int32 AngelmonStats { get; set; }
    }

    /// <summary>
    /// Data with setting for boosts in revive
    /// </summary>
    [DataContract]
    public class GeneralReviveBoostData
    {
        /// <summary>
        /// Time in seconds which is accelerated by boost
        /// </summary>
        [DataMember(Name = "d")]
        public Double TimeSeconds { get; set; }
    }

    /// <summary>
    /// Static data for general scroll
    /// </summary>
    [DataContract]
    public class GeneralScrollData
    {
        /// <summary>
        /// Min rarity with current scroll
        /// </summary>
        [DataMember(Name = "n")]
        public Int32 MinRarity { get; set; }

        /// <summary>
        /// Max rarity with current scroll
        /// </summary>
        [DataMember(Name = "x")]
        public Int32 MaxRarity { get; set; }
    }

    /// <summary>
    /// Locates upper ban of rarity for General Skill Improvement
    /// </summary>
    [DataContract]
    public class GeneralSkillImprovementData
    {
        /// <summary>
        /// Maximum rarity of a general, from which rarity rarity can be increased using General Skill Improvement
        /// </summary>
        [DataMember(Name = "r")]
        public Int32 MaxRarity { get; set; }
    }

    /// <summary>
    /// Static data of Inventory Instant Break
    /// </summary>
    [DataContract]
    public class InventoryInstantBreakData
    {
    }

    /// <summary>
    /// Data required to compute Resource Stack Destroyer
    /// </summary>
    [DataContract]
    public class InventoryItemDestroyerData
    {
        /// <summary>
        /// Defines time for which the Item Destroyer is operate
        /// </summary>
        [DataMember(Name = "d")]
        public Double Duration { get; set; }
    }

    /// <summary>
    /// Static data of Level Up Points       
    /// </summary>
    [DataContract]
    public class LevelUpPointsData
    {
        /// <summary>
        /// Amount of points which will be added in series
        /// </summary>
        [DataMember(Name = "p")]
        public Int32 LevelUpPoints { get; set; }
    }

    /// <summary>
    /// Static data of Periodic Quest Refresher
    /// </summary>
    [DataContract]
    public class PeriodicQuestData
    {
        /// <summary>
        /// Daily/alliance quests group id
        /// </summary>
        [DataMember(Name = "g")]
        public Int32 GroupId { get; set; }
    }

    /// <summary>
    /// Contains additional information for Puzzle Chest probability calculating
    /// </summary>
    [DataContract]
    public class PuzzleChestData
    {
        /// <summary>
        /// KVP where key is rareness, value is probability in % (between 1..99)
        /// </summary>
        [DataMember(Name = "p")]
        public Dictionary<Int32, Int32> ProbabilityByRareness { get; set; }
    }

    /// <summary>
    /// Black market part of the static data: the items on sale.
    /// </summary>
    [DataContract]
    public class StaticBlackMarketData
    {
        [DataMember(Name = "i")]
        public List<BlackMarketItemRaw> Items { get; set; }
    }
}
