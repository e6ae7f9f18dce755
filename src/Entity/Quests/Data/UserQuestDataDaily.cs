/*
 * Per-user daily quest refresh record: first and last refresh times as doubles, the refresh count,
 * and how many black market reset items were used.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class UserQuestDataDaily
	{
		[DataMember(Name = "f")]
		public double FirstRefreshTime { get; set; }

		[DataMember(Name = "r")]
		public double LastRefreshTime { get; set; }

		[DataMember(Name = "n")]
		public int RefreshesNumber { get; set; }

		[DataMember(Name = "z")]
		public int UsedBlackMarketItemResetDailyCount { get; set; }
    }
}
