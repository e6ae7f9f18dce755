/*
 * One day of alliance activity: a date value (the property is named Data), the alliance size, the
 * activity percent and whether the day is closed.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.ActivityData
{
    [DataContract]
    public class AllianceActivityDayHistory
    {
        [DataMember(Name = "d")]
        public double Data { get; set; }

        [DataMember(Name = "s")]
        public int AllianceSize { get; set; }

        [DataMember(Name = "a")]
        public int ActivityPercent { get; set; }

        [DataMember(Name = "c")]
        public bool Closed { get; set; }
    }
}
