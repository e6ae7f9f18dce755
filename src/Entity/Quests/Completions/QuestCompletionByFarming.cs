/*
 * A farming condition of a quest that holds the points required next to the points gathered so
 * far.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class QuestCompletionByFarming
	{
		[DataMember(Name = "n")]
		public double PointsRequired { get; set; }

		[DataMember(Name = "c")]
		public double PointsGathered { get; set; }
	}
}
