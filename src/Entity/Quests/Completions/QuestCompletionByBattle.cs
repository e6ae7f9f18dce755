/*
 * Holds the settings and progress of a battle quest condition as plain data contract members, with
 * no logic. Targets and results come in pairs, such as RobberyCount with MaxRobberyCount and
 * GotResources with TargetResources.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	[DataContract]
	public class QuestCompletionByBattle
	{
		[DataMember(Name = "a")]
		public bool Attack { get; set; }

		[DataMember(Name = "o")]
		public int OrderId { get; set; }

		[DataMember(Name = "s")]
		public bool SuccessfulOnly { get; set; }

		[DataMember(Name = "r")]
		public double TargetResources { get; set; }

		/// <summary>
		/// The minimum and maximum levels are stored as received; nothing here orders or clamps
		/// them.
		/// </summary>
		[DataMember(Name = "n")]
		public int MinDemandedUserLevel { get; set; }

		[DataMember(Name = "x")]
		public int MaxDemandedUserLevel { get; set; }

		[DataMember(Name = "c")]
		public int RobberyCount { get; set; }

		[DataMember(Name = "i")]
		public int MaxRobberyCount { get; set; }

		[DataMember(Name = "u")]
		public bool IsSuccess { get; set; }

		[DataMember(Name = "p")]
		public double GotResources { get; set; }

		[DataMember(Name = "f")]
		public bool FreeOccupation { get; set; }

		[DataMember(Name = "l")]
		public double LeftPowerPoints { get; set; }

		[DataMember(Name = "t")]
		public double TargetPowerPoints { get; set; }
	}
}
