/*
 * Tracks the user's monster fights: the last monster id, the highest level killed, current energy
 * and the list of monsters. Changes to energy read their amounts from the static monster data that
 * StaticDataManager holds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals
{
	[DataContract]
	public class UserMonstersData
	{
		[DataMember(Name = "l")]
		public int LastMonsterId { get; set; }

		[DataMember(Name = "h")]
		public int HighestLevelKilled { get; set; }

		[DataMember(Name = "e")]
		public double EnergyPoints { get; set; }

		[DataMember(Name = "m")]
		public List<GeneralsMonster> Monsters { get; set; }

		public void SubtractEnergy()
		{
			// Subtracts the price of one hit with no lower limit, so 10 energy and a price of 3
			// leave 7.
			this.EnergyPoints -= StaticDataManager.Data.MonsterData.MonsterHitPrice;
		}

		public void RefillEnergy()
		{
			this.EnergyPoints = StaticDataManager.Data.MonsterData.MaxEnergyPoint;
		}
	}
}
