/*
 * Holds the user's monster farming state: the number of the last session and the current session,
 * both stored under short keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.FarmingBot
{
	[DataContract]
	public class MonsterFarmingData
	{
		[DataMember( Name = "i" )]
		public int LastMonsterFarmingSession { get; set; }

		[DataMember( Name = "s" )]
		public MonsterFarmingSession Session { get; set; }
	}
}
