/*
 * Static tavern quest settings per star rating: the duration in minutes, three integer
 * probabilities, the pool of conditions and the rewards a quest may give. The file also declares
 * an empty StaticTavernQuestTitles class that has no members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.Generals.Tavern
{
	/// <summary>
	/// Static values for tavern quests
	/// </summary>
	[DataContract]
	public class StaticTavernQuestData
	{
		[DataMember(Name = "r")]
		public TavernQuestStars Stars { get; set; }

		[DataMember(Name = "t")]
		public int QuestDurationMinutes { get; set; }

		[DataMember(Name = "c")]
		public int StandardQuestProbability { get; set; }

		[DataMember(Name = "b")]
		public int BasicPlateQuestProbability { get; set; }

		[DataMember(Name = "s")]
		public int SeniorPlateQuestProbability { get; set; }

		[DataMember(Name = "q")]
		public List<StaticTavernQuestCondition> QuestConditions { get; set; }

		[DataMember(Name = "p")]
		public List<UserPrize> PossibleQuestRewards { get; set; }
	}

	public class StaticTavernQuestTitles
	{
	}
}
