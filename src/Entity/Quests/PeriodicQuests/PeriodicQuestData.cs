/*
 * Serializable definition of a periodic quest: its prototype, the points to collect, the prize,
 * and a filter. The filter is a bag of optional criteria (type ranges, id lists, minimum tier,
 * level and rating position) serialized under short keys. Only TroopsGroupId has a non-zero
 * default, kept at -1 by both its initializer and a deserialization callback.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Manager.Entity.Quests.PeriodicQuests.Enums;
using Manager.Entity.Ratings;

namespace Manager.Entity.Quests.PeriodicQuests
{
    [DataContract]
    public class PeriodicQuestData
    {
        [DataMember(Name = "p")] public PeriodicQuestPrototypeId PrototypeId { get; set; }

        [DataMember(Name = "c")] public int NeedCollectPoints { get; set; }

        [DataMember(Name = "pz")] public UserPrize Prize { get; set; }

        /// <summary>
        /// Фильтр по которому отыскивается квест
        /// </summary>
        [DataMember(Name = "f")] public PeriodicQuestFilter Filter { get; set; }
    }

    [DataContract]
    public class PeriodicQuestFilter
    {
        [DataMember(Name = "p")] public int PrototypeId { get; set; }

        [DataMember(Name = "m")] public int MinTypeId { get; set; }

        [DataMember(Name = "h")] public int MaxTypeId { get; set; }

        /// <summary>
        /// Группа войск
        /// </summary>
        [DataMember(Name = "t")]
        [DefaultValue(-1)]
        public int TroopsGroupId { get; set; } = -1;

        /// <summary>
        /// Runs before member values are read, so TroopsGroupId is -1 whenever key "t" is missing
        /// from the input, even when the serializer builds the object without running the field
        /// initializer.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            TroopsGroupId = -1;
        }

        /// <summary>
        /// Список типов войск
        /// </summary>
        [DataMember(Name = "ti")]
        public List<int> TroopsTypeIds { get; set; }

        /// <summary>
        /// Each list member stays null when its key is absent, since nothing here creates empty
        /// lists; code reading them has to allow for null.
        /// </summary>
        [DataMember(Name = "q")] public List<int> QuestCategoryIds { get; set; }
        
        [DataMember(Name = "i")] public List<int> QuestCategoryIgnoredIds { get; set; }

        [DataMember(Name = "z")] public List<int> PeriodicQuestGroupIds { get; set; }

        [DataMember(Name = "ip")] public List<int> QuestPrototypeIgnoredIds { get; set; }

        /// <summary>
        /// Plain int members such as MinItemTier and MinItemLevel are 0 when absent, not -1.
        /// </summary>
        [DataMember(Name = "k")] public int MinItemTier { get; set; }

        [DataMember(Name = "l")] public int MinItemLevel { get; set; }

        [DataMember(Name = "n")] public List<int> TargetObjectTypeIds { get; set; }

        [DataMember(Name = "r")] public List<int> ResourceTypeIds { get; set; }

        [DataMember(Name = "s")] public List<int> IgnoreTargetIds { get; set; }

        /// <summary>
        /// Набор групп зданий
        /// </summary>
        [DataMember(Name = "b")] public List<int> BuildingGroupIds { get; set; }

        [DataMember(Name = "j")] public List<int> AllianceHelpRespondTypeIds { get; set; }

        /// <summary>
        /// Типы технологий
        /// </summary>
        [DataMember(Name = "tc")] public List<int> TechnologiesTypeIds { get; set; }

        [DataMember(Name = "et")] public List<int> ExistTechTypeByLevel { get; set; }

        [DataMember(Name = "rt")] public int MinRatingPos { get; set; }

    }
}
