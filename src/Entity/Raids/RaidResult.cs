/*
 * The serializable outcome of a raid: the strength a location has left, the Resources found and
 * taken, the troops as a TroopsEntity, a quest bonus with its quest prototype id, and skill
 * points.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Raids
{
    [DataContract]
    public class RaidResult
    {
        [DataMember(Name = "s")]
        public double LocationStrengthLeft { get; set; }

        [DataMember(Name = "e")]
        public Resources ResourcesFound { get; set; }

        [DataMember(Name = "r")]
        public Resources ResourcesTaken { get; set; }

        [DataMember(Name = "f")]
        public TroopsEntity Troops { get; set; }

        [DataMember(Name = "g")]
        public double QuestBonus { get; set; }

        [DataMember(Name = "q")]
        public int QuestPrototypeId { get; set; }

        [DataMember(Name = "p")]
        public int SkillPoints { get; set; }
    }
}
