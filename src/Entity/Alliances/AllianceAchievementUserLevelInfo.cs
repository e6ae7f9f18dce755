/*
 * Records, for one achievement level, the bonus state and the alliance ids tied to it: the
 * alliance that appended, the one that completed and the one whose bonus was last applied.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAchievementUserLevelInfo
    {
        [DataMember(Name = "b")]
        public AllianceAchievementBonusState BonusState { get; set; }

        [DataMember(Name = "c")]
        public int AppendAllianceId { get; set; }

        [DataMember(Name = "w")]
        public int CompletedAllianceId { get; set; }

        /// <summary>
        /// AllianceId последней добавки/ или альянса в кем состаю.
        /// </summary>
        [DataMember(Name = "u")]
        public int AppliedBonusAllianceId { get; set; }
    }
}
