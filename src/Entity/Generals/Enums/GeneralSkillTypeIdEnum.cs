namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	///	Типы бонусов генералов
	/// </summary>
	public enum GeneralSkillTypeIdEnum
	{
		/// <summary>
		/// Бонус к атаке пехоты сектору
		/// </summary>
		INFANTRY_BONUS = 1,

		/// <summary>
		/// Бонус к атаке танков сектору
		/// </summary>
		ARMOURED_BONUS = 2,

		/// <summary>
		/// Бонус к атаке артиллерии сектору
		/// </summary>
		ARTILLERY_BONUS = 3,

		/// <summary>
		/// Бонус к атаке авиации сектору
		/// </summary>
		AIR_BONUS = 4,

		/// <summary>
		/// Бонус к отряду разведки
		/// </summary>
		SPY_BONUS = 5,

		/// <summary>
		/// Бонус производству тидана
		/// </summary>
		TITANIUM_PRODUCTION = 6,

		/// <summary>
		/// бонус к ёмкости тидана
		/// </summary>
		TITANIUM_CAPACITY = 7,

		/// <summary>
		/// Бонус производству урана
		/// </summary>
		URANIUM_PRODUCTION = 8,

		/// <summary>
		/// бонус к ёмкости урана
		/// </summary>
		URANIUM_CAPACITY = 9,

		/// <summary>
		/// Бонус производству денег
		/// </summary>
		MONEY_PRODUCTION = 10,

		/// <summary>
		/// бонус к ёмкости денег
		/// </summary>
		MONEY_CAPACITY = 11,

		/// <summary>
		/// Грабеж тидана
		/// </summary>
		TITANIUM_ROBBED_BONUS = 12,

		/// <summary>
		/// Грабеж урана
		/// </summary>
		URANIUM_ROBBED_BONUS = 13,

		/// <summary>
		/// Грабеж денег
		/// </summary>
		MONEY_ROBBED_BONUS = 14,

		/// <summary>
		/// выделищик титанита
		/// </summary>
		TITANIUM_MINING_SPEED = 15,

		/// <summary>
		/// выделищик урана
		/// </summary>
		URANIUM_MINING_SPEED = 16,

		/// <summary>
		/// выделищик денег
		/// </summary>
		MONEY_MINING_SPEED = 17,

		/// <summary>
		/// шахта биочипов
		/// </summary>
		GM_BC_BIO_MINING_SPEED = 18,

		/// <summary>
		/// вместимость титанита динмических шахт
		/// </summary>
		TITANIUM_TROOPS_CAPACITY = 19,

		/// <summary>
		/// вместимость урана динмических шахт
		/// </summary>
		URANIUM_TROOPS_CAPACITY = 20,

		/// <summary>
		/// вместимость денег динмических шахт
		/// </summary>
		MONEY_TROOPS_CAPACITY = 21,

		/// <summary>
		/// вместимость биочипов динмических шахт
		/// </summary>
		GM_BC_BIO_TROOPS_CAPACITY = 22,

		/// <summary>
		///	Класс производства в Плазму
		/// </summary>
		FuturePlazmaMining = 23,

		/// <summary>
		///	Класс скорости обучения пехоты.
		/// </summary>
		FutureInfantryTrainingSpeed = 24,

		/// <summary>
		///	Класс скорости обучения брони
		/// </summary>
		FutureArmouredTrainingSpeed = 25,

		/// <summary>
		///	Класс скорости обучения артиллерии
		/// </summary>
		FutureArtilleryTrainingSpeed = 26,

		/// <summary>
		///	Класс скорости обучения самолетов
		/// </summary>
		FutureAirTrainingSpeed = 27,

		/// <summary>
		///	Класс вероятности выпадения способностей у Пехоты
		/// </summary>
		FutureInfantryAbilitiesProbability = 28,

		/// <summary>
		///	Класс вероятности выпадения способностей у Брони
		/// </summary>
		FutureArmouredAbilitiesProbability = 29,

		/// <summary>
		///	Класс вероятности выпадения способностей у Артиллерии
		/// </summary>
		FutureArtilleryAbilitiesProbability = 30,

		/// <summary>
		///	Класс вероятности выпадения способностей у Авиации
		/// </summary>
		FutureAerospaceAbilitiesProbability = 31
	}
}
