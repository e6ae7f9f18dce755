/*
 * A raid location condition of a quest, identified by story and step ids. It holds several levels
 * and a kind id. MaxLocationsCount and LocationsCountLeft pair a maximum with the count left.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class QuestCompletionRaidLocation
	{
		[DataMember(Name = "y")]
		public int StoryId { get; set; }

		[DataMember(Name = "p")]
		public int StepId { get; set; }

		[DataMember(Name = "l")]
		public int RaidLocationLevel { get; set; }

		[DataMember(Name = "c")]
		public int MaxLocationsCount { get; set; }

		[DataMember(Name = "s")]
		public int LocationsCountLeft { get; set; }

		[DataMember(Name = "o")]
		public int RaidLocationKindId { get; set; }

		[DataMember(Name = "n")]
		public int LocationLevel { get; set; }

		[DataMember(Name = "f")]
		public int FutureLocationLevel { get; set; }
	}
}
