/*
 * Tracks alliance activity as a last activity date and a list of per-day history entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.ActivityData
{
    [DataContract]
    public class AllianceActivityData
    {
        [DataMember(Name = "a")]
        public double LastActivityDate { get; set; }

        [DataMember(Name = "h")]
        public List<AllianceActivityDayHistory> History { get; set; }
    }
}
