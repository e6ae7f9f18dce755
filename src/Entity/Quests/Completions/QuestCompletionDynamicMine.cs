/*
 * Data contract for a mine-style completion: an action type, a resource type, a defend time in
 * minutes, and the target and collected resource amounts as doubles.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionDynamicMine
	{
		[DataMember(Name = "a")]
		public int ActionType { get; set; }

		[DataMember(Name = "r")]
		public int ResourceTypeId { get; set; }

		[DataMember(Name = "m")]
		public double MinutesToDefend { get; set; }

		[DataMember(Name = "c")]
		public double ResourcesToCollect { get; set; }

		[DataMember(Name = "f")]
		public double ResourcesCollected { get; set; }
	}
}
