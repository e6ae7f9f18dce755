/*
 * A data contract for a user's progress in a global mission: bonus and league values, a state
 * code, and the mission's current and required bonus totals.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class GlobalMissionCurrentState
	{
		[DataMember(Name = "b")]
		public double UserBonus { get; set; }

		[DataMember(Name = "l")]
		public double UserLeague { get; set; }

		[DataMember(Name = "s")]
		public int State { get; set; }

		[DataMember(Name = "c")]
		public double TotalBonusCurrent { get; set; }

		[DataMember(Name = "n")]
		public double TotalBonusRequired { get; set; }
	}
}
