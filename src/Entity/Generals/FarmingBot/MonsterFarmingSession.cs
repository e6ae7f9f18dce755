/*
 * Describes one farming session: its id, its state, a queue of general ids, its options, its
 * running statistics and a finish time. All of these are serialized under one-letter keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.FarmingBot.Enumerable;

namespace Manager.Entity.Generals.FarmingBot
{
	[DataContract]
	public class MonsterFarmingSession
	{
		[DataMember(Name = "i")]
		public int SessionId { get; set; }

		[DataMember(Name = "s")]
		public MonsterFarmingSessionState SessionState { get; set; }

		[DataMember(Name = "g")]
		public List<int> GeneralsQueue { get; set; }

		[DataMember(Name = "o")]
		public MonsterFarmingOptions Options { get; set; }
		
		[DataMember(Name = "t")]
		public MonsterFarmingStatistics MonsterFarmingStatistics { get; set; }
		
		[DataMember(Name = "f")]
		public double FarmingItemFinishTime { get; set; }

		/// <summary>
		/// Computed from SessionState and not a data member, so it is never written out. It is true
		/// only for the Active state.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return this.SessionState == MonsterFarmingSessionState.Active;
			}
		}
	}
}
