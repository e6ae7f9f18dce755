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

        /// <summary>
        /// The group of the skills window that the skill belongs to: the ID of one of the groups
        /// below.
        /// </summary>
        [DataMember(Name = "k")]
        public int Kind { get; set; }

        /// <summary>
        /// Whether skill points are spent on it (only Characteristics and Passives tell).
        /// </summary>
        [DataMember(Name = "d")]
        public bool Distributable { get; set; }

        /// <summary>
        /// The groups of the skills window; a skill's Kind is the ID of its group.
        /// </summary>
        public static readonly SkillType Characteristics = Group(0, "Characteristics"), Passives = Group(1, "Passives"), Crafts = Group(2, "Crafts"), Professions = Group(3, "Professions");

        private static readonly SkillType[] Groups = { Characteristics, Passives, Crafts, Professions };

        private static SkillType Group(int id, string name)
        {
            return new SkillType { ID = id, Kind = id, Name = new DescriptionEntity { Value = name } };
        }

        /// <summary>
        /// The group of the given Kind.
        /// </summary>
        public static explicit operator SkillType(int kind)
        {
            return Groups[kind];
        }

        public override string ToString()
        {
            return Name?.Value ?? ID.ToString();
        }
    }
}
