/*
 * Holds a user's alliance activity state as one AllianceActivityDayHistory member, serialized
 * under a one-letter name.
 */
using System.Runtime.Serialization;
using Manager.Entity.Alliances.ActivityData;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class UserAllianceActivityData
    {
        /// <summary>
        /// Последний бонус от бонусного дня
        /// </summary>
        [DataMember(Name = "b")]
        public AllianceActivityDayHistory LastActivatedBonusFromDay { get; set; }
    }
}
