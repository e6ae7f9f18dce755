/*
 * A quest's completion record: a state plus many optional condition parts, each its own class,
 * serialized under short member names. The class holds data only, with no logic of its own. The
 * names are one or two letters, and each must stay unique within the contract: the data contract
 * serializer rejects duplicate member names, and a changed name no longer matches data written
 * under the old one.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using Manager.Entity.Quests.Data;
	using Manager.Entity.Quests.Data.CvcTournament;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class QuestCompletion
	{
		/// <summary>
		/// The numbers are explicit and have a gap between 0 and 9, so an integer cast or an
		/// integer-based serializer maps only these two values to named states.
		/// </summary>
		public enum State
		{
			State_InProgress = 0,
			State_Completed = 9
		}

		/// <summary>
		/// Defaults to State_InProgress, because that member's value is 0.
		/// </summary>
		[DataMember(Name = "s")]
		public State StateId { get; set; }


		/// <summary>
		/// Every condition part below is a separate nullable reference that nothing here sets, so a
		/// part that is not in use stays null.
		/// </summary>
		[DataMember(Name = "c")]
		public QuestCompletionByClient ByClient { get; set; }

		[DataMember(Name = "b")]
		public QuestCompletionByBuilding ByBuilding { get; set; }

		[DataMember(Name = "t")]
		public QuestCompletionByTechnology ByTechnology { get; set; }

		[DataMember(Name = "p")]
		public QuestCompletionByTroops ByTroops { get; set; }

		[DataMember(Name = "d")]
		public QuestCompletionByDraw ByDraw { get; set; }

		[DataMember(Name = "r")]
		public QuestCompletionGiftBoxes ByChristmasGifts { get; set; }

		[DataMember(Name = "e")]
		public QuestCompletionByServer ByServer { get; set; }

		[DataMember(Name = "f")]
		public QuestCompletionByBattle ByBattle { get; set; }

		[DataMember(Name = "g")]
		public GlobalMissionCurrentState GlobalMission { get; set; }

		[DataMember(Name = "o")]
		public QuestCompletionRaidLocation RaidLocation { get; set; }

		[DataMember(Name = "a")]
		public QuestCompletionByFarming ByFarming { get; set; }

		[DataMember(Name = "w")]
		public QuestCompletionWizardProgress WizardProgress { get; set; }

		[DataMember(Name = "y")]
		public QuestCompletionPvP PvP { get; set; }

		[DataMember(Name = "l")]
		public QuestCompletionDaily Daily { get; set; }

		[DataMember(Name = "z")]
		public QuestCompletionMiniGame MiniGameUserLevel { get; set; }

		[DataMember(Name = "x")]
		public QuestCompletionByStats ByAchievements { get; set; }

		[DataMember(Name = "u")]
		public QuestCompletionTournament Tournament { get; set; }

		[DataMember(Name = "i")]
		public QuestCompletionByFirstDeposit ByFirstDeposit { get; set; }

		[DataMember(Name = "v")]
		public QuestCompletionResourceConversion ResourceConversion { get; set; }

		[DataMember(Name = "n")]
		public QuestCompletionDynamicMine DynamicMine { get; set; }

		[DataMember(Name = "m")]
		public QuestCompletionByAbility ByAbility { get; set; }

		[DataMember(Name = "q")]
		public QuestCompletionByGlobalDeadline ByGlobalDeadline { get; set; }

		/// <summary>
		/// Two-letter keys such as "pq" are separate from single-letter keys that share their first
		/// letter, such as "p" for ByTroops.
		/// </summary>
		[DataMember(Name = "pq")]
		public QuestCompletionPeriodic Periodic { get; set; }

		[DataMember(Name = "ct")]
		public QuestCompletionCollectibleThemedItemsEvent CollectibleThemedItemsEvent { get; set; }

		[DataMember(Name = "gm")]
		public QuestCompletionGeneralsMonster GeneralsMonster { get; set; }

		[DataMember(Name = "gr")]
		public QuestCompletionGenerals Generals { get; set; }

		[DataMember(Name = "vo")]
		public QuestCompletionVipOffer VipOffer { get; set; }

		[DataMember(Name = "fd")]
		public QuestCompletionFutureDailyPVE FutureDailyPVE { get; set; }

		[DataMember(Name = "gg")]
		public QuestCompletionGuaranteedReward GuaranteedReward { get; set; }

		[DataMember(Name = "su")]
		public QuestCompletionSpecialUnitsEvent SpecialUnitsEvent { get; set; }
	}
}
