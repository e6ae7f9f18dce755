namespace Manager.Entity
{
	/// <summary>
	///     Типы ресурсов
	/// </summary>
	public enum ResourceTypeId
	{
		/// <summary>
		/// NONE is -1 so that 0 stays a real resource, MONEY; a zero default therefore means money,
		/// not "no resource".
		/// </summary>
		NONE = -1,

		/// <summary>
		///     Деньги
		/// </summary>
		MONEY = 0,

		/// <summary>
		///     Ядерное топливо
		/// </summary>
		URANIUM = 1,

		/// <summary>
		///     Титанит
		/// </summary>
		TITANITE = 2,

		/// <summary>
		/// Золотые монеты
		/// </summary>
		GOLD_MONEY = 3,

		/// <summary>
		/// Биочипы
		/// </summary>
		BIOCHIPS = 4,

		/// <summary>
		/// Биоплазма
		/// </summary>
		RESOURCE_TYPE_BIOPLAZMA = 5,

		/// <summary>
		/// Черные кристаллы
		/// </summary>
		BLACK_CRYSTALS = 6,

		/// <summary>
		/// Codes 15 and 16 are unused; adding a resource must not reuse a number still held in
		/// stored data.
		/// </summary>
		BUILDING_UPGRADE = 7,
		TECHNOLOGY_UPGRADE = 8,
		TECHNOLOGY_UPGRADE_2 = 9,
		AVP_MONEY = 10,
		CONSTRUCTION_ITEMS = 11,

		/// <summary>
		/// Идолы
		/// </summary>
		IDOLS = 12,

		/// <summary>
		/// Очки повышения уровня
		/// </summary>
		LEVEL_UP_POINTS = 13,

		/// <summary>
		/// Топазы
		/// </summary>
		TOPAZES = 14,

		/// <summary>
		/// Future Plasma
		/// </summary>
		FUTURE_PLASMA = 17,

		/// <summary>
		/// Оперативники
		/// </summary>
		HIRING_RESOURCE = 18,
	}
}
