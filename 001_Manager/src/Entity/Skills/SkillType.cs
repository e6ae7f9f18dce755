using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;
 
namespace Manager.Entity.Skills
{
    /// <summary>
    /// Balance definition of a skill; LevelInfos holds one entry per level.
    /// </summary>
    [DataContract]
    public class SkillType
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "n")]
        public DescriptionEntity Name { get; set; }

        /// <summary>
        /// May be empty or null when the skill has no prerequisites.
        /// </summary>
        [DataMember(Name = "r")]
        public List<RequiredSkill> RequiredSkills { get; set; }

        [DataMember(Name = "e")]
        public SkillEffectTypeId EffectTypeId { get; set; }

        [DataMember(Name = "l")]
        public List<SkillLevelInfo> LevelInfos { get; set; }
    }
}
