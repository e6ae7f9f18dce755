/*
 * Static quest definition: identity and category, picture and icon URLs, localized texts, prizes
 * and selectable bonuses, tournament scales and league settings, deposit discounts, gift box
 * pictures and daily quest attributes. Every property except LocationLevel is a data member with a
 * short wire name. Static helpers classify a raw quest id by fixed numeric ranges without needing
 * a Quest instance, and TroopsAreSelectable looks up the tournament troop selection map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Ratings;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Tournaments;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class Quest
	{
		/// <summary>
		/// Wire names such as "l" and "i" must stay unique within this class and unchanged, or
		/// stored and exchanged data stops mapping onto these properties.
		/// </summary>
		[DataMember(Name = "l")]
		public int Id { get; set; }

		[DataMember(Name = "i")]
		public QuestPrototypeId PrototypeId { get; set; }

		[DataMember(Name = "c")]
		public QuestCategoryID CategoryId { get; set; }

		/// <summary>
		/// Constant 10 with no setter and no DataMember, so it is never serialized and every quest
		/// reports the same value.
		/// </summary>
		public int LocationLevel
		{
			get { return 10; }
		}

		[DataMember(Name = "u")]
		public string IconUrl { get; set; }

		[DataMember(Name = "p")]
		public string PictureUrl { get; set; }

		[DataMember(Name = "pb")]
		public string BoxesBonusPicture { get; set; }

		[DataMember(Name = "pp")]
		public string ProgressBarPictureUrl { get; set; }

		[DataMember(Name = "h")]
		public string OpenWindowUrl { get; set; }

		[DataMember(Name = "ew")]
		public string EventIconUrl { get; set; }

		[DataMember(Name = "ou")]
		public string EventPictureUrl { get; set; }

		[DataMember(Name = "n")]
		public DescriptionEntity Name { get; set; }

		[DataMember(Name = "t")]
		public DescriptionEntity Text { get; set; }

		[DataMember(Name = "r")]
		public DescriptionEntity IntroText { get; set; }

		[DataMember(Name = "v")]
		public DescriptionEntity IntroVoiceUrl { get; set; }

		[DataMember(Name = "o")]
		public DescriptionEntity OutroText { get; set; }

		[DataMember(Name = "w")]
		public DescriptionEntity OutroVoiceUrl { get; set; }

		[DataMember(Name = "g")]
		public DescriptionEntity OutroText2 { get; set; }

		[DataMember(Name = "e")]
		public DescriptionEntity OutroVoiceUrl2 { get; set; }

		[DataMember(Name = "b")]
		public UserPrize Bonuses { get; set; }

		[DataMember(Name = "sb")]
		public List<SelectableBonusSlot> SelectableBonuses { get; set; }

		[DataMember(Name = "vik")]
		public bool IsVikingTournament { get; set; }

		[DataMember(Name = "tap")]
		public bool IsPartlyTakeableAlliancePointsBonuses { get; set; }

		/// <summary>
		/// Maps an integer key to a list of prize indexes; TroopsAreSelectable reads it.
		/// </summary>
		[DataMember(Name = "tst")]
		public Dictionary<int, List<int>> TournamentUserSelectableTroops { get; set; }

		[DataMember(Name = "bcp")]
		public Scale PointsToBonusCoeff { get; set; }

		[DataMember(Name = "acp")]
		public Scale AlliancePointsToBonusCoeff { get; set; }

		[DataMember(Name = "apc")]
		public List<Scale> AlliancePointsToBonusCoeffArray { get; set; }

		[DataMember(Name = "ubs")]
		public List<Scale> UserPointsBonuses { get; set; }

		[DataMember(Name = "abs")]
		public List<Scale> AlliancePointsBonuses { get; set; }

		[DataMember(Name = "lrb")]
		public List<Scale> UserRatingToBonuses { get; set; }

		[DataMember(Name = "arb")]
		public List<Scale> AllianceRatingToBonuses { get; set; }

		[DataMember(Name = "sw")]
		public List<TournamentStatisticsItem> TournamentStatisticsWeights { get; set; }

		[DataMember(Name = "at")]
		public bool IsAllianceTournament { get; set; }

		[DataMember(Name = "up")]
		public int UserRequiredPoints { get; set; }

		[DataMember(Name = "al")]
		public List<int> TournamentAlliancesPerLeague { get; set; }

		[DataMember(Name = "slb")]
		public Scale TournamentSuperLeagueBonuses { get; set; }

		[DataMember(Name = "hp")]
		public bool IsHighPriority { get; set; }

		[DataMember(Name = "d")]
		public List<QuestDepositDiscount> DepositDiscounts { get; set; }

		[DataMember(Name = "pt")]
		public QuestGiftBoxPictureData TitanitePicture { get; set; }

		[DataMember(Name = "pu")]
		public QuestGiftBoxPictureData UraniumPicture { get; set; }

		[DataMember(Name = "pm")]
		public QuestGiftBoxPictureData MoneyPicture { get; set; }

		[DataMember(Name = "dk")]
		public DailyQuestKind DailyQuestKind { get; set; }

		[DataMember(Name = "dt")]
		public int DailyQuestTypeId { get; set; }

		[DataMember(Name = "dr")]
		public DailyQuestRareness DailyQuestRareness { get; set; }

		[DataMember(Name = "bp")]
		public double BonusPercents { get; set; }

		[DataMember(Name = "hc")]
		public int HideOnClient { get; set; }

		[DataMember(Name = "ti")]
		public uint ColorIndex { get; set; }

		[DataMember(Name = "tc")]
		public int TournamentComplexity { get; set; }

		[DataMember(Name = "sr")]
		public bool IsShadowRun { get; set; }

		[DataMember(Name = "gpr")]
		public List<UserPrize> GlobalPositionRewards { get; set; }

		/// <summary>
		/// Inclusive range: 120000 and 129999 both match, while 130000 belongs to IsTreasureQuest.
		/// None of the id checks below overlap, so an id matches at most one of them.
		/// </summary>
		public static bool IsWheelOfFortuneQuest(int id)
		{
			return id >= 120000 && id <= 129999;
		}

		public static bool IsTreasureQuest(int id)
		{
			return id >= 130000 && id <= 139999;
		}

		/// <summary>
		/// Upper bound is exclusive, unlike the other ranges: 61999 returns true, 62000 returns
		/// false.
		/// </summary>
		public static bool IsFirstDepositQuest(int id)
		{
			return id >= 61500 && id < 62000;
		}

		/// <summary>
		/// Matches exactly three ids; 70505 returns false.
		/// </summary>
		public static bool IsHeroQuest(int id)
		{
			return id == 70503 || id == 70504 || id == 70506;
		}

		/// <summary>
		/// Covers 15 ids, 62300 through 62314 inclusive.
		/// </summary>
		public static bool IsAvPpack(int id)
		{
			return id >= 62300 && id <= 62314;
		}

		/// <summary>
		/// Any id below 900 counts, including zero and negative values.
		/// </summary>
		public static bool IsWizardQuest(int id)
		{
			return id < 900;
		}

		/// <summary>
		/// Nine ids, 160000 through 160008 inclusive.
		/// </summary>
		public static bool IsRaidQuest(int id)
		{
			return id >= 160000 && id <= 160008;
		}

		/// <summary>
		/// Inclusive, so 240000 and 259999 both match.
		/// </summary>
		public static bool IsGlobalTournamentQuest(int id)
		{
			return id >= 240000 && id <= 259999;
		}

		/// <summary>
		/// Short-circuits to false when the map is null or lacks the key, and otherwise searches
		/// that key's list; for a map {3: [0, 2]}, key 3 with prize 2 gives true and prize 1 gives
		/// false.
		/// </summary>
		public bool TroopsAreSelectable(int key, int prizeIndex)
		{
			return TournamentUserSelectableTroops != null && TournamentUserSelectableTroops.ContainsKey(key) && TournamentUserSelectableTroops[key].IndexOf(prizeIndex) != -1;
		}
	}
}
