/*
 * Per-user robbery quest record: the time of today's first robbery, how many robberies were
 * completed, and whether the super prize was already had.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class UserQuestDataRobbery
	{
		[DataMember(Name = "r")]
		public double FirstTodayRobberyTime { get; set; }

		[DataMember(Name = "c")]
		public int RobberyCompletedTimes { get; set; }

		[DataMember(Name = "s")]
		public bool HadQuestRobberySuperPrize { get; set; }
	}
}
