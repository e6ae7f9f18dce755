/*
 * Tracks a user's session chests: how many are completed in total and today, the last one's ID and
 * time, whether the initial sequence is done, and the reward available now.
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;
 
namespace Manager.Entity.SessionChest
{
	[DataContract]
	public class SessionChestData
	{
		[DataMember(Name = "c")]
		public int CompletedChestCount { get; set; } 

		/// <summary>
		/// Когда высадится очередной чест с ресурсами
		/// </summary>
		[DataMember(Name = "t")]
		public double NextChestFinishTime { get; set; }   

		/// <summary>
		/// Kept next to NextChestFinishTime; both are doubles in the same form.
		/// </summary>
		[DataMember(Name = "l")]
		public double LastCompletedChestTime { get; set; }

		[DataMember(Name = "i")]
		public int LastCompletedChestId { get; set; }

		/// <summary>
		/// Counted apart from CompletedChestCount, which is not limited to today.
		/// </summary>
		[DataMember(Name = "d")]
		public int CompletedChestCountToday { get; set; }

		[DataMember(Name = "o")]
		public bool CompletedInitialSequence { get; set; }

		[DataMember(Name = "p")]
		public UserPrize AvailableChestReward { get; set; }
	}
}
