/*
 * Describes achievements in two data contracts. AchievementType holds the static data for one
 * achievement: its type and kind ids, its name and description texts, and a list of per-level
 * settings. Achievement carries a type id, a level, read and prize flags, and prize amounts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;


namespace Manager.Entity.Users.Achievements
{
    [DataContract]
    public class Achievement
    {
        [DataMember(Name="i")]
        public AchievementTypeId TypeId { get; set; }
        [DataMember(Name="l")]
        public int Level { get; set; }
        [DataMember(Name="r")]
        public bool IsRead { get; set; }
        [DataMember(Name="a")]
        public bool IsPrizeAvailable { get; set; }
        [DataMember(Name="p")]
        public double GoldMoneyPrize { get; set; }
        [DataMember(Name="e")]
        public int SkillPoints { get; set; }
        [DataMember(Name="c")]
        public int ConstructionBlockPrize { get; set; }
        [DataMember (Name="z")]
        public int VipPoints { get; set; }
        [DataMember (Name="x")]
        public int RobberyLimit { get; set; }
    }

    [DataContract]
    public class AchievementType
    {
        [DataMember (Name="i")]
        public AchievementTypeId TypeId { get; set; }
        [DataMember(Name="k")]
        public AchievementKindId KindId { get; set; }
        [DataMember(Name="n")]
        public DescriptionEntity Name { get; set; }
        [DataMember(Name="d")]
        public DescriptionEntity Description { get; set; }

        [DataMember(Name = "l")]
        public List<AchievementTypeLevelInfo> LevelInfos { get; set; }

        /// <summary>
        /// Levels are 1-based, so level n reads LevelInfos[n - 1]. A value of 0, a negative value
        /// or one past the list's end gives null. With three entries, 3 returns LevelInfos[2] and 4
        /// returns null. LevelInfos must not be null, because its Count is read first.
        /// </summary>
        public AchievementTypeLevelInfo GetLevelInfo(int value)
        {
            if (value <= 0 || value > LevelInfos.Count)
                return null;
            return LevelInfos[value - 1];
        }
    }
}
