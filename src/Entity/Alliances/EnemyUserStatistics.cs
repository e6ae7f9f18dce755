/*
 * Holds one enemy user's id, that user's alliance id and a points value as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class EnemyUserStatistics
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "a")]
        public int AllianceId { get; set; }

        [DataMember(Name = "p")]
        public double Points { get; set; }
    }
}
