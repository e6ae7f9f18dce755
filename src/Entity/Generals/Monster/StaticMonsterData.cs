/*
 * Static monster configuration: stats per level, the energy cap, the refill price, energy gained
 * per hour, the cost of a hit, visual data keyed by integer type, and a limit on units moving
 * toward a monster.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Monster
{
	[DataContract]
	public class StaticMonsterData
	{
		[DataMember(Name = "l")]
		public List<MonsterLevelInfo> MonsterLevelInfos { get; set; }
		
		[DataMember(Name = "e")]
		public int MaxEnergyPoint { get; set; }
		
		[DataMember(Name = "x")]
		public Resources EnergyRefillPrice { get; set; }
		
		[DataMember(Name = "m")]
		public int EnergyPerHour { get; set; }
		
		[DataMember(Name = "h")]
		public int MonsterHitPrice { get; set; }

		[DataMember( Name = "v" )]
		public Dictionary<int, MonsterVisualData> MonsterTypes { get; set; }

		[DataMember( Name = "u" )]
		public int UnitsMovingOnMonsterLimit { get; set; }

		/// <summary>
		/// Levels count from one, so level 1 reads index 0. A level past the end of
		/// MonsterLevelInfos, such as 11 when there are 10 entries, returns null.
		/// </summary>
		public MonsterLevelInfo GetMonsterLevelInfoByLevel(int level)
		{
			int index = level - 1;
			if (index < this.MonsterLevelInfos.Count) {
				return this.MonsterLevelInfos[index];
			}

			return null;
		}
	}
}
