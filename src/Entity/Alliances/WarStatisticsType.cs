namespace Manager.Entity.Alliances
{
	public enum WarStatisticsType
	{
		/// <summary>
		/// No explicit values: each member is its position from None at 0, so inserting a member
		/// shifts every later code.
		/// </summary>
		None,

		EnemyRaid,

		EnemyOccupation,

		/// <summary>
		/// Ограбленное количество ресурсов
		/// </summary>
		RaidedResources,

		/// <summary>
		///     Уничтоженные юниты
		/// </summary>
		UnitsDestroyed,

		/// <summary>
		/// These follow UnitsDestroyed at 4 as 5, 6 and 7.
		/// </summary>
		OffenceDestroyed,

		DeffenceDestroyed,

		ReconUnitsDestroyed,

		// Кол-во уничтоженных эмиттеров (не важно какого уровня)
		EmittersDestroyed,

		// Кол-во уничтоженных эмиттеров 1-го уровня
		EmittersDestroyedLevel1,

		// Кол-во уничтоженных эмиттеров 2-го уровня
		EmittersDestroyedLevel2,

		// Кол-во уничтоженных эмиттеров 3-го уровня
		EmittersDestroyedLevel3,

		// Кол-во уничтоженных эмиттеров 4-го уровня
		EmittersDestroyedLevel4,

		// Кол-во уничтоженных эмиттеров 5-го уровня (последний)
		EmittersDestroyedLevel5,

		/// <summary>
		/// Emitter levels 1 to 5 take 9 to 13, so this is 14.
		/// </summary>
		MinesCaptured,

		/// <summary>
		/// Общее количество ресурсов с шахты
		/// </summary>
		MinesResourcesCollected,

		/// <summary>
		/// Количество биочипов с шахты
		/// </summary>
		MinesBiochipsCollected,

		/// <summary>
		/// Количество gold монет с шахты
		/// </summary>
		MinesGoldMoneyCollected,

		/// <summary>
		/// Общее количество ресурсов с динамической шахты
		/// </summary>
		DynamicMinesResourcesCollected,

		/// <summary>
		/// Количество биочипов с динамической шахты
		/// </summary>
		DynamicMinesBiochipsCollected,

		/// <summary>
		/// Количество gold монет с динамической шахты
		/// </summary>
		DynamicMinesGoldMoneyCollected,
	}
}
