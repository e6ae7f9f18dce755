/*
 * Holds one user's state for an alliance achievement type: the type id, the level now active and a
 * sequence of per-level bonus entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAchievementUserData
    {
        [DataMember(Name = "t")]
        public int TypeID { get; set; }

        [DataMember(Name = "l")]
        public int ActiveLevel { get; set; }

        [DataMember(Name = "i")]
        public IEnumerable<AllianceAchievementUserLevelInfo> LevelsInfo { get; set; }
    }
}
