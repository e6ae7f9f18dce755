/*
 * Serializable quest reward data. A Scale pairs filter entries with an int-keyed dictionary of
 * QuestBonuses lists and an alliance member count range. Each QuestBonuses bundles many kinds of
 * reward (resources, troops, experience, items, currencies and more), and six of its int settings
 * start at -1 for instances made with new. Its drawing part is stored as a private serialized list
 * and exposed as that list's first element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Quests.Data;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Quests
{
    /// <summary>
    /// Couples a scale point with a filter type; Scale keeps a list of these under key "f".
    /// </summary>
    [DataContract]
    public class FilterInfo
    {
        [DataMember(Name = "p")] public int ScalePoint { get; set; }
        [DataMember(Name = "t")] public ScaleFilterType FilterType { get; set; }
    }

    [DataContract]
    public class GatheredUserItem
    {
        [DataMember(Name = "p")] public int Points { get; set; }
        [DataMember(Name = "s")] public int Source { get; set; }
    }

    [DataContract]
    public class Scale
    {
        [DataMember(Name = "f")] public List<FilterInfo> FilterInfos { get; set; }

        /// <summary>
        /// Each int key maps to a whole list of QuestBonuses, so one key can carry several bonus
        /// sets.
        /// </summary>
        [DataMember(Name = "s")] public Dictionary<int, List<QuestBonuses>> Items { get; set; }

        /// <summary>
        /// Stored as two independent ints under "x" and "y"; no ordering between them is enforced
        /// in this class.
        /// </summary>
        [DataMember(Name = "x")] public int AllianceMembersCountMin { get; set; }

        [DataMember(Name = "y")] public int AllianceMembersCountMax { get; set; }
    }

    [DataContract]
    public class QuestBonuses
    {
        /// <summary>
        /// These six backing fields start at -1 when the object is created with new, so -1 marks a
        /// value never assigned; the properties over them are plain pass-throughs.
        /// </summary>
        private int _bonusesId = -1;
        private int _minUserCollectedCount = -1;
        private int _maxUserCollectedCount = -1;
        private int _minBonusValueFloor = -1;
        private int _minBonusValue = -1;
        private int _bonusValueStep = -1;

        [DataMember(Name = "i")]
        public int BonusesId
        {
            get { return _bonusesId; }
            set { _bonusesId = value; }
        }

        [DataMember(Name = "r")] public Resources Resources { get; set; }

        /// <summary>
        /// Private yet serialized under "d": the list travels in full, but callers only see it
        /// through DrawingPart.
        /// </summary>
        [DataMember(Name = "d")] private List<DrawingPart> DrawingParts { get; set; }

        /// <summary>
        /// Returns the first list entry, or null when the list is null or empty; further entries
        /// are never exposed.
        /// </summary>
        public DrawingPart DrawingPart
        {
            get
            {
                if (DrawingParts != null && DrawingParts.Count > 0)
                    return DrawingParts[0];
                return null;
            }
        }

        [DataMember(Name = "t")] public TroopsEntity TroopsEntity { get; set; }

        [DataMember(Name = "e")] public int Experience { get; set; }
        [DataMember(Name = "wp")] public int WisdomPoints { get; set; }

        [DataMember(Name = "s")] public int SkillPoints { get; set; }

        [DataMember(Name = "a")] public List<int> ArtifactTypeIds { get; set; }

        [DataMember(Name = "k")] public List<int> SectorSkins { get; set; }
        [DataMember(Name = "nb")] public List<int> NonItemsTypeIds { get; set; }

        [DataMember(Name = "b")] public Dictionary<int, int> BlackMarketItems { get; set; }

        [DataMember(Name = "w")] public int ConstructionWorkers { get; set; }

        [DataMember(Name = "v")] public int VipPoints { get; set; }

        [DataMember(Name = "ii")] public List<InventoryItemQuestBonus> InventoryItems { get; set; }
        /// <summary>
        /// The min and max collected-count bounds start at -1 for new instances, and the class does
        /// not compare them.
        /// </summary>
        [DataMember(Name = "un")]
        public int MinUserCollectedCount
        {
            get { return _minUserCollectedCount; }
            set { _minUserCollectedCount = value; }
        }
        [DataMember(Name = "ux")]
        public int MaxUserCollectedCount
        {
            get { return _maxUserCollectedCount; }
            set { _maxUserCollectedCount = value; }
        }
        [DataMember(Name = "mb")] public int Mobilizers { get; set; }
        [DataMember(Name = "bz")]
        public int MinBonusValueFloor
        {
            get { return _minBonusValueFloor; }
            set { _minBonusValueFloor = value; }
        }
        [DataMember(Name = "bn")]
        public int MinBonusValue
        {
            get { return _minBonusValue; }
            set { _minBonusValue = value; }
        }
        [DataMember(Name = "bs")]
        public int BonusValueStep
        {
            get { return _bonusValueStep; }
            set { _bonusValueStep = value; }
        }
        [DataMember(Name = "z")] public int MiniGameCoins { get; set; }
        [DataMember(Name = "c")] public int ConstructionBlocks { get; set; }
        [DataMember(Name = "ar")] public Manager.Entity.AllianceCity.ResourceHistory.AllianceResources AllianceResources { get; set; }
        [DataMember(Name = "n")] public DragonAbilities.Data.Resources.DragonResources DragonResources { get; set; }
        [DataMember(Name = "p")] public int DragonSkillPoints { get; set; }
        [DataMember(Name = "lu")] public int LevelUpPoints { get; set; }
        [DataMember(Name = "bc")] public List<int> Characters { get; set; }
    }
}
