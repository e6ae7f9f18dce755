using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Threshold and bonus for one level of an achievement type.
    /// </summary>
    [DataContract]
    public class AllianceAchievementLevelInfo
    {
        [DataMember(Name = "v")]
        public double Value { get; set; }

        /// <summary>
        /// Typed as AlianceAchievementBonusInfo, spelled as it stands.
        /// </summary>
        [DataMember(Name = "b")]
        public AlianceAchievementBonusInfo BonusInfo { get; set; }

        /// <summary>
        /// The level's bonuses, each active in its own time span.
        /// </summary>
        [DataMember(Name = "bi")]
        public List<AlianceAchievementBonusInfo> BonusInfos { get; set; }

        /// <summary>
        /// Marks a gold level of the achievement.
        /// </summary>
        [DataMember(Name = "g")]
        public bool GoldLevel { get; set; }
    }
}
