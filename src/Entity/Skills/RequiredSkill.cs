/*
 * Names a skill type and the level of it needed, as used in SkillType.RequiredSkills.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Skills
{
    [DataContract]
    public class RequiredSkill
    {
        [DataMember(Name = "i")]
        public int SkillTypeId { get; set; }

        [DataMember(Name = "l")]
        public int RequiredLevel { get; set; }
    }
}
