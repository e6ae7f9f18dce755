/*
 * Wraps an alliance's achievements as one serialized sequence; when the member is absent from the
 * data, the property stays null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAchievementData
    {
        [DataMember(Name = "a")]
        public IEnumerable<AllianceAchievement> Achievements { get; set; }
    }
}
