/*
 * Settings a user picks for a farming session: whether energy is refreshed automatically, whether
 * to stop at max level, and a cap on battles.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.FarmingBot
{
	[DataContract]
	public class MonsterFarmingOptions
	{
		[DataMember(Name = "r")]
		public bool AutomaticallyRefreshEnergy { get; set; }

		[DataMember( Name = "s" )]
		public bool StopOnMaxLevel { get; set; }

		[DataMember( Name = "l" )]
		public int BattlesLimit { get; set; }
	}
}
