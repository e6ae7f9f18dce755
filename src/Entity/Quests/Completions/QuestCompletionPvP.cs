/*
 * PvP quest progress: gathered points and the user's league. It also holds a list of StepBonuses,
 * each pairing a points value with the QuestBonuses tied to it.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class StepBonuses
	{
		[DataMember(Name = "p")]
		public double Points { get; set; }

		[DataMember(Name = "b")]
		public QuestBonuses Bonuses { get; set; }
	}

	[DataContract]
	[Serializable]
	public class QuestCompletionPvP
	{
		[DataMember(Name = "g")]
		public double PointsGathered { get; set; }

		[DataMember(Name = "b")]
		public List<StepBonuses> Bonuses { get; set; }

		[DataMember(Name = "l")]
		public int UserLeague { get; set; }
	}
}
