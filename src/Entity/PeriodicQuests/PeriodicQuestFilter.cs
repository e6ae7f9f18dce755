/*
 * Describes which actions count toward a periodic quest. It uses ID ranges, ID lists, ignore lists
 * and minimum tiers, levels and rating positions. All members but ExistTechTypeByLevel are data
 * members under short names, so ExistTechTypeByLevel is not written or read by data-contract
 * serialization.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
 
namespace Manager.Entity.PeriodicQuests
{
    [DataContract]
    public class PeriodicQuestFilter
    {
        [DataMember(Name = "p")]
        public int PrototypeId { get; set; }

        [DataMember(Name = "m")]
        public int MinTypeId { get; set; }

        [DataMember(Name = "h")]
        public int MaxTypeId { get; set; }

        /// <summary>
        /// Starts at -1, unlike the other ints, which start at 0.
        /// </summary>
        private int _troopsGroupId = -1;

        /// <summary>
        /// Data-contract deserialization does not run field initializers or constructors. This hook
        /// sets the field to -1 before members are read, so a payload without "t" yields -1 rather
        /// than 0.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _troopsGroupId = -1;
        }

        /// <summary>
        /// Marks -1 as the default, matching the field's initializer and the deserialization hook.
        /// </summary>
        [DefaultValue(-1)]
        [DataMember(Name = "t")]
        public int TroopsGroupId
        {
            get { return _troopsGroupId; }
            set { _troopsGroupId = value; }
        }

        [DataMember(Name = "ti")]
        public List<int> TroopsTypeIds { get; set; }

        [DataMember(Name = "q")]
        public List<int> QuestCategoryIds { get; set; }

        [DataMember(Name = "i")]
        public List<int> QuestCategoryIgnoredIds { get; set; }

        [DataMember(Name = "z")]
        public List<int> PeriodicQuestGroupIds { get; set; }

        [DataMember(Name = "ip")]
        public List<int> QuestPrototypeIgnoredIds { get; set; }

        [DataMember(Name = "k")]
        public int MinItemTier { get; set; }

        [DataMember(Name = "l")]
        public int MinItemLevel { get; set; }

        [DataMember(Name = "n")]
        public List<int> TargetObjectTypeIds { get; set; }

        [DataMember(Name = "r")]
        public List<int> ResourceTypeIds { get; set; }

        [DataMember(Name = "s")]
        public List<int> IgnoreTargetIds { get; set; }

        [DataMember(Name = "b")]
        public List<int> BuildingGroupIds { get; set; }

        [DataMember(Name = "j")]
        public List<int> AllianceHelpRespondTypeIds { get; set; }

        [DataMember(Name = "tc")]
        public List<int> TechnologiesTypeIds { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so it is left at 0 after deserialization.
        /// </summary>
        public int ExistTechTypeByLevel { get; set; }

        [DataMember(Name = "rt")]
        public int MinRatingPos { get; set; }
    }
}
