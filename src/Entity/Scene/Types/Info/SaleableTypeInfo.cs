using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;
using Manager.Entity.Static.BlackMarket.Enums;

namespace Manager.Entity.Scene.Types.Info
{
	/// <summary>
	/// Levels here are 1-based, like the other type infos, but lookups are bounds-checked.
	/// </summary>
	[DataContract]
	[Serializable]
	public class SaleableTypeInfo
	{
		/** Таблица попунктной информации */
		[DataMember(Name = "lc")]
		public List<SaleableLevelInfo> LevelInfos { get; set; }

		/** Требуемые объекты */
		[DataMember(Name = "ro")]
		public List<RequiredObject> RequiredObjects { get; set; }

		/** Ограничение на количество */
		[DataMember(Name = "l")]
		public int Limit { get; set; }

		/** требовать от пользователя, чтоб все существующие у него объекты этого типа 
			находились на максимальном уровне (нельзя купить пушки, если немножко, но есть построка)? */
		[DataMember(Name = "m")]
		public bool RequiresAllExistingMaxLevel { get; set; }

		/** Запрет действия скидок так как бесполезен */
		[DataMember(Name = "d")]
		public bool DiscountsProhibited { get; set; }

		/** Может ли продаваться за кристаллы. Если True - также можно покупать за кристаллы */
		[DataMember(Name = "c")]
		public bool SoldForCrystals { get; set; }

		/// <summary>
		/// Serialized under "p" and not used by the methods below.
		/// </summary>
		[DataMember(Name = "p")]
		public int ProspectiveLevelsCount { get; set; }

		/// <summary>
		/// Возвращает разметку для уровня
		/// </summary>
		/// <param name="level">Уровень</param>
		/// <returns>Разметка</returns>
		public SaleableLevelInfo GetLevelInfo(int level)
		{
			// Returns null for level 0, negatives and levels past the end, e.g. with 5 entries
			// levels 1..5 are valid and 6 gives null.
			if (level <= 0 || level - 1 >= LevelInfos.Count)
			{
                return null;
			}
			return LevelInfos[level - 1];
		}

	    /// <summary>
	    /// Получить количество уровней объекта учавствующих в продаже
	    /// </summary>
	    /// <returns> количество уровней объекта</returns>
	    public int LevelsCount
	    {
		    // Throws if LevelInfos was not sent.
		    get
		    {
			    return LevelInfos.Count;
		    }
	    }

		public TechnologyUpgradeRequirement GetTechnologyUpgradeRequirement(int level)
		{
			var levelInfo = GetLevelInfo(level);
			// Missing level or missing requirements yield null, so callers must treat null as no
			// requirement.
			if (levelInfo == null || levelInfo.RequiredObjects == null)
			{
				return null;
			}
			// Only the first black-market requirement is considered; any others at this level are
			// ignored.
			var requiredObject = levelInfo.RequiredObjects.FirstOrDefault(r => r.RequiredType == RequiredType.BLACK_MARKET_PACK_ITEM);
			if (requiredObject == null)
			{
				return null;
			}
			// TypeId 101 marks the high-level variant; any other id counts as not high level.
			return new TechnologyUpgradeRequirement
			{
				IsHighLevel = requiredObject.TypeId == (int)BlackMarketPackType.UPGRADE_TECHNOLOGY_02,
				RequiredItemsCount = requiredObject.Count
			};
		}

		/// <summary>
		/// Returns null for an invalid level; a valid level may also return null if its list was
		/// not sent.
		/// </summary>
		public List<RequiredObject> GetTechnologyRequiredObjectByLevel(int level)
		{
			var levelInfo = GetLevelInfo(level);
			if (levelInfo == null)
			{
				return null;
			}

			return levelInfo.RequiredObjects;
		}
	}
}
