/*
 * Mission purposes for a general, numbered 1 to 13.
 */
namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	///	Назначение миссии геннрала
	/// </summary>
	public enum GeneralUsageType
	{
		Monster = 1,

		/// <summary>
		/// From here on, attack and defence purposes come in pairs, the attack taking the even
		/// value.
		/// </summary>
		RaidLocationAttack = 2,

		RaidLocationDefence = 3,

		IntelligenceAttack = 4,

		IntelligenceDefence = 5,

		AllianceCityAttack = 6,

		AllianceCityDefence = 7,


		TowerAttack = 8,
		TowerDefence = 9,
		DynamicMineAttack = 10,
		DynamicMineDefence = 11,
		SectorAttack = 12,
		SectorDefence = 13
	}
}
