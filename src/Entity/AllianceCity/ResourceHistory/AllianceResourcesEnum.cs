namespace Manager.Entity.AllianceCity.ResourceHistory
{
	/// <summary>
	/// Тип ресурса взаимодействия с альянсовской столицей
	/// </summary>
	public enum AllianceResourcesEnum
	{
		/// <summary>
		/// Наличные
		/// </summary>
		CASH = 0,

		/// <summary>
		/// Очки технологий
		/// </summary>
		TECH_POINTS = 1
	}
}
