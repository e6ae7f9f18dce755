namespace Manager.Entity.AllianceCity
{
	/// <summary>
	/// Группы технологий альянсовской столицы
	/// </summary>
	public enum AllianceCityTechnologyGroupId
	{
		/// <summary>
		/// None is zero so an unset group reads as no group; real groups start at 1.
		/// </summary>
		None = 0,

		/// <summary>
		/// Атакующие юниты
		/// </summary>
		AttackingUnits = 1,

		/// <summary>
		/// Оборонительные юниты
		/// </summary>
		DefensiveUnits = 2,

		/// <summary>
		/// Скорость
		/// </summary>
		Speed = 3,

		/// <summary>
		/// Потребление
		/// </summary>
		Consumption = 4
	}
}
