/*
 * Extends GeneralEntityBaseInfo with a general's type, element, awakening level and skill levels,
 * and reads level data and skill power from the static generals data. Level tables come from
 * StaticDataManager keyed by type, rarity and rank. CurrentLevelInfo picks the entry for Level
 * from that table, and skill power also passes level, awakening level and the stored skill level.
 */
using Manager.Entity.Generals;
using Manager.Entity.Generals.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class UserMilitaryDataGeneral : GeneralEntityBaseInfo
    {
        [DataMember(Name = "t")] public GeneralTypeIdEnum TypeId { get; set; }
        [DataMember(Name = "e")] public GeneralElementEnum Element { get; set; }
        [DataMember(Name = "a")] public int AwakeningLevel { get; set; }
        [DataMember(Name = "s")] public Dictionary<GeneralSkillTypeIdEnum, int> SkillLevels { get; set; }

        /// <summary>
        /// Indexes the level table by Level, so a level missing from the table throws
        /// KeyNotFoundException.
        /// </summary>
        public virtual GeneralLevelInfo CurrentLevelInfo()
        {
            return GeneralLevels()[Level];
        }

        public override Dictionary<int, GeneralLevelInfo> GeneralLevels()
        {
            return StaticDataManager.Data.GeneralsData.GeneralLevels(TypeId, this.Rarity, this.Rank);
        }

        /// <summary>
        /// A skill absent from SkillLevels, or a null SkillLevels, is looked up at skill level 0.
        /// </summary>
        public double GeneralPowerBySkillType(GeneralSkillTypeIdEnum skillType)
        {
            int skillLevel = 0;
            if (SkillLevels != null && SkillLevels.ContainsKey(skillType))
                skillLevel = SkillLevels[skillType];

            return StaticDataManager.Data.GeneralsData.GeneralSkillPowerBy(TypeId, this.Rarity, this.Rank, this.Level, AwakeningLevel, skillType, skillLevel);
        }

        /// <summary>
        /// Returns 0 for a null map or a missing skill, and otherwise the stored level.
        /// </summary>
        public int LevelBySkillType(GeneralSkillTypeIdEnum skillType)
        {
            if (SkillLevels == null)
                return 0;
            if (!SkillLevels.ContainsKey(skillType))
                return 0;
            return this.SkillLevels[skillType];
        }
    }
}
