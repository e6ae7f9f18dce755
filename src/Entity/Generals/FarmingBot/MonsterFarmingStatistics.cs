/*
 * Collects the figures for one farming session: battle and refresh counts, energy spent, the
 * combined reward, start and finish times, and a breakdown by tournament. Each member is a plain
 * data member, so whatever runs the session has to keep these values up to date.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Tournaments;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals.FarmingBot
{
	[DataContract]
	public class MonsterFarmingStatistics
	{
		[DataMember(Name = "b")]
		public int BattlesCount { get; set; }

		[DataMember(Name = "e")]
		public int TotalEnergySpent { get; set; }
		
		[DataMember(Name = "i")]
		public int ItemRefreshesCount { get; set; }
		
		[DataMember(Name = "t")]
		public int TopazesRefreshesCount { get; set; }
		
		[DataMember(Name = "r")]
		public GeneralReward TotalReward { get; set; }

		[DataMember(Name = "s")]
		public double SessionStartTime { get; set; }
		
		[DataMember(Name = "f")]
		public double SessionFinishTime { get; set; }
		
		[DataMember(Name = "a")]
		public List<TournamentStatistics> StatisticsByTournament { get; set; }
	}
}
