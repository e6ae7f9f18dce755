/*
 * A gift-box condition of a quest, holding the count required next to the count gathered.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class QuestCompletionGiftBoxes
	{
		[DataMember(Name = "r")]
		public int CountRequired { get; set; }

		[DataMember(Name = "b")]
		public int CountGathered { get; set; }
	}
}
