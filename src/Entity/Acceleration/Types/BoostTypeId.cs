namespace Manager.Entity.Acceleration.Types
{
	/// <summary>
	///     Типы мгновенного ускорения.
	/// </summary>
	public enum BoostTypeId
	{
		/// <summary>
		///     Мгновенное строительство
		/// </summary>
		INSTANT_BUILDING = 0, // мгновенное строительство

		/// <summary>
		///     Мгновенные исследования
		/// </summary>
		INSTANT_TECHNOLOGY = 1, // мгновенные исследования

		/// <summary>
		///     Мгновенное обучение
		/// </summary>
		INSTANT_TROOPS_ORDER = 2, // мгновенное обучение

		/// <summary>
		/// Текущий титанит
		/// </summary>
		RESOURCES_TITANITE = 3, // количество текущего титанита

		/// <summary>
		/// Текущий уран
		/// </summary>
		RESOURCES_URANIUM = 4, // количество текущего урана

		/// <summary>
		/// Текущие деньги
		/// </summary>
		RESOURCES_MONEY = 5, // количество текущих денег

		/// <summary>
		/// Текущие очки исследований
		/// </summary>
		RESOURCES_FUTURE_PLASMA = 22, // количество очков исследований

		/// <summary>
		///     Мгновенное обучения в очереди
		/// </summary>
		INSTANT_TROOPS_QUEUE = 6, // мгновенное обучение в очереди

		/// <summary>
		///     Ускорения потребления титанита
		/// </summary>
		RESOURCES_CONSUMPTION_TITANITE = 7, // ускорение потребления титанита

		/// <summary>
		///     Ускорения потребления урана
		/// </summary>
		RESOURCES_CONSUMPTION_URANIUM = 8, // ускорение потребления урана

		/// <summary>
		/// Ускорения потребления денег
		/// </summary>
		RESOURCES_CONSUMPTION_MONEY = 9, // ускорение потребления денег

		/// <summary>
		/// Ускорения загружания ежедневных квестов
		/// </summary>
		DAILY_QUEST = 10,

		/// <summary>
		/// Ускорение отзывания флота
		/// </summary>
		TROOPS_MOVING_BACK = 11,

		/// <summary>
		/// Ускорение отзывания всех отрядов флота
		/// </summary>
		ALL_TROOPS_MOVING_BACK = 111,

		/// <summary>
		/// Ускорение движения отрядов в сторону атакующих локаций
		/// </summary>
		TROOPS_MOVING_FORWARD = 12,

		/// <summary>
		/// Ускорение доступности комнаты
		/// </summary>
		INSTANT_TROOPS_QUEUE_AVAILABLE = 16,

		/// <summary>
		/// Мгновенное обучение навыка
		/// </summary>
		INSTANT_SKILL = 13,

		/// <summary>
		/// Мгновенное напыление предмета
		/// </summary>
		INSTANT_ITEM_POWDERING = 14,

		/// <summary>
		/// Мгновенное улучшение предмета
		/// </summary>
		INSTANT_ITEM_UPGRADE = 15,

		/// <summary>
		/// Мгновенное обновление уровня столицы
		/// </summary>
		CITY_LEVEL = 170,

		/// <summary>
		/// Мгновенное орбитальное изучение
		/// </summary>
		CITY_TECHNOLOGY = 180,

		/// <summary>
		/// Мгновенное восстановление генерала
		/// </summary>
		GENERAL_REVIVE = 190,

		/// <summary>
		/// Мгновенное изучение способности дракона
		/// </summary>
		DRAGON_ABILITY = 18,

		/// <summary>
		///     Мгновенное повышение уровня юнитов
		/// </summary>
		INSTANT_TROOPS_TIER_UPGRADE = 21,
	}
}
