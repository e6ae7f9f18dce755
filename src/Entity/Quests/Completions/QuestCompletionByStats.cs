/*
 * Data contract pairing a stats type id with the value required, plus a current level and a
 * maximum level, each under a one-letter wire name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionByStats
	{
		[DataMember(Name = "t")]
		public int StatsTypeId { get; set; }

		[DataMember(Name = "v")]
		public double ValueRequired { get; set; }

		[DataMember(Name = "l")]
		public int Level { get; set; }

		[DataMember(Name = "m")]
		public int MaxLevel { get; set; }
	}
}
