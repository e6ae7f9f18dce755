/*
 * Global static configuration for generals: type infos, power tables, limits, bonus tables, slot
 * prices and tavern quest data. The util methods compute a skill's power by chaining lookups: type
 * to power group, then rarity, rank and level, to a level's skill powers. An awakening percentage
 * and a sharpening percentage are then applied. Every lookup uses a dictionary indexer, so a
 * missing key throws instead of giving a default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Generals.Tavern;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   [DataContract]
   public class StaticGeneralsData {

      public const int MIN_USER_LEVEL = 40;

      [DataMember(Name = "g")]
      public Dictionary<GeneralTypeIdEnum,GeneralTypeInfo> GeneralTypeInfos { get; set; }

      [DataMember(Name = "l")]
      public Dictionary<GeneralTypeIdEnum, int> GeneralsTypesGroups { get; set; }

      /// <summary>
      /// The nested keys are power group, rarity, rank and level, and together they give the
      /// GeneralLevelInfo for one level.
      /// </summary>
      [DataMember(Name = "r")]
      public Dictionary<int, Dictionary<GeneralRarityEnum, Dictionary<GeneralRankEnum, Dictionary<int, GeneralLevelInfo>>>> Power { get; set; }

      [DataMember(Name = "c")]
      public int MinCollectionSize { get; set; }

      /// <summary>
      /// Counts the base slots, plus one slot per purchasable slot price, plus the
      /// SlotsOpeningCount extra slots. For example, 10 base slots, 5 prices and 3 openings give
      /// 18. GeneralCollectionSlotPrices must be set for this to work.
      /// </summary>
      public int MaxCollectionSize {
         get {
            return MinCollectionSize + GeneralCollectionSlotPrices.Count + SlotsOpeningCount;
         }
      }

      [DataMember(Name = "a")]
      public int MaxActiveGeneralsCount { get; set; }

      [DataMember(Name = "w")]
      public int MaxAwakeningLevel { get; set; }

      [DataMember(Name = "v")]
      public int MaxFeedingVictimsCount { get; set; }

      [DataMember(Name = "d")]
      public int MaxSkillPointsCanBeDistributed { get; set; }

      [DataMember(Name = "t")]
      public int MaxLevelWithoutAwakening { get; set; }

      [DataMember(Name = "s")]
      public int MaxScrollOfType { get; set; }

      [DataMember(Name = "b")]
      public int MaxGeneralsByUserOnTarget { get; set; }

      [DataMember(Name = "ca")]
      public int MaxGeneralsPerCooperativeAttackSlot { get; set; }

      [DataMember(Name = "m")]
      public int GeneralsSpeed { get; set; }

      [DataMember(Name = "e")]
      public double ElementDominationCoef { get; set; }

      [DataMember(Name = "h")]
      public Dictionary<int, int> SkillSharpeningByLevel { get; set; }

      [DataMember(Name = "p")]
      public Dictionary<GeneralRankEnum, GeneralRankInfo> RankInfos { get; set; }

      [DataMember(Name = "f")]
      public Dictionary<int, int> AwakeningBonusByLevel { get; set; }

      public Resources MinRevivePrice {
         get {
            // Returns the one-star rank's revive price, and throws if RankInfos has no ONE_STAR
            // entry.
            return RankInfos[GeneralRankEnum.ONE_STAR].RevivePrice;
         }
      }

      public int MaxRank {
         // Equals the number of rank entries, and UserGeneralInfo.IsMaxRank compares a rank's int
         // value against it.
         get { return RankInfos.Count; }
      }

      [DataMember(Name = "j")]
      public List<Resources> GeneralCollectionSlotPrices { get; set; }

      [DataMember(Name = "k")]
      public int SlotsOpeningCount { get; set; }

      /// <summary>
      /// Количество дней жизни пикового генерала
      /// </summary>
      [DataMember(Name = "n")]
      public int AngelmonsLifetimeDays { get; set; }

      [DataMember(Name="gt")]
      public List<StaticTavernQuestData> TavernQuestData { get; set; }
      
      [DataMember(Name = "gp")]
      public Dictionary<int, List<StaticTavernQuestData>> TavernPlateQuestsPossibleByType { get; set; }

      #region Util methods

      public Dictionary<int, GeneralLevelInfo> GeneralLevels(GeneralTypeIdEnum typeId, GeneralRarityEnum rarity,
         GeneralRankEnum rank) {
         // The type's group number is the first key into Power, so all types in one group share
         // the same level tables.
         var powerMultiplier = GeneralsTypesGroups[typeId];
         return Power[powerMultiplier][rarity][rank];
      }
      public double GeneralSkillPowerBy(GeneralTypeIdEnum typeId, GeneralRarityEnum rarity,
         GeneralRankEnum rank, int level, int awakeningLevel, GeneralSkillTypeIdEnum skillType, int sharpeningLevel) {
         var characteristicsValue = GeneralPowerByCharacteristics(typeId, rarity, rank, level, awakeningLevel, skillType);
         // Sharpening adds a percentage on top. With a characteristic value of 200 and a
         // sharpening bonus of 15, the result is 200 × 115 / 100 = 230.
         var sharpeningValue = SkillSharpeningByLevel[sharpeningLevel];
         return characteristicsValue *  (100 + sharpeningValue) / 100.0;
      }

      public double GeneralPowerByCharacteristics(GeneralTypeIdEnum typeId, GeneralRarityEnum rarity, GeneralRankEnum rank, int level, int awakeningLevel, GeneralSkillTypeIdEnum skillType) {
         // A skill the type lacks gives 0.0 instead of an index error. Otherwise its position in
         // SkillTypes selects the matching entry in the level's SkillPowers.
         var indexOfSkill = GeneralTypeInfos[typeId].SkillTypes.IndexOf(skillType);
         if (indexOfSkill == -1) {
            return 0.0;
         }
         var skillLevelValue = GeneralLevels(typeId, rarity, rank)[level].SkillPowers[indexOfSkill];
         // The awakening bonus is also a percentage: a skill value of 80 with a bonus of 25 gives
         // 80 × 125 / 100 = 100. A missing level or awakening key throws here.
         var awakeningValue = AwakeningBonusByLevel[awakeningLevel];
         return skillLevelValue * (100 + awakeningValue) / 100.0;
         
      }

      /// <summary>
      /// Works like GeneralSkillPowerBy, but reads every input from a user's general and takes the
      /// sharpening level from that general's level for the skill type.
      /// </summary>
      public double GeneralSkillPower(UserMilitaryDataGeneral general, GeneralSkillTypeIdEnum skillType) {
         var skillLevel = general.LevelBySkillType(skillType);
         return GeneralPowerByCharacteristics(general.TypeId, general.Rarity, general.Rank, general.Level,
            general.AwakeningLevel, skillType) * (100 + SkillSharpeningByLevel[skillLevel]) / 100.0;
      }

      #endregion

   }
}
