/*
 * Carries one alliance achievement's type id, its progress value and its reached level, each
 * serialized under a one-letter name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAchievement
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "v")]
        public double Value { get; set; }

        [DataMember(Name = "c")]
        public int Level { get; set; }
    }
}
