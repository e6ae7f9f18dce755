/*
 * Describes one alliance achievement type: its id, the localized texts for its name, goal,
 * progress and completion, and its per-level info, which GetLevel reads.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAchievementType
    {
        [DataMember(Name = "i")]
        public AllianceAchievementTypeId TypeId { get; set; }

        [DataMember(Name = "n")]
        public DescriptionEntity TextName { get; set; }

        [DataMember(Name = "g")]
        public DescriptionEntity TextGoal { get; set; }

        [DataMember(Name = "p")]
        public DescriptionEntity TextProgress { get; set; }

        [DataMember(Name = "c")]
        public DescriptionEntity TextCompleted { get; set; }

        [DataMember(Name = "li")]
        public IList<AllianceAchievementLevelInfo> LevelInfos { get; set; }

        /// <summary>
        /// Levels count from 1, so level 1 reads LevelInfos[0]. It returns null when there is no
        /// list; otherwise the level minus one goes straight to the list's indexer, which throws
        /// for a list or array when out of range.
        /// </summary>
        public AllianceAchievementLevelInfo GetLevel(int level)
        {
            return LevelInfos == null ? null : LevelInfos[level - 1];
        }
    }
}
