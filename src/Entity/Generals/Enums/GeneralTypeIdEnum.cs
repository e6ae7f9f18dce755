namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	///	Типы генералов
	/// </summary>
	public enum GeneralTypeIdEnum
	{
		/// <summary>
		/// Атака сектора
		/// </summary>
		SECTOR_ATTACK_GENERAL1 = 1001,

		/// <summary>
		/// Защита сектора
		/// </summary>
		SECTOR_DEFENSE_GENERAL1 = 2001,

		/// <summary>
		/// Атака/защита бункера
		/// </summary>
		SPY_ATTACK_DEFENCE_GENERAL1 = 3001,

		/// <summary>
		/// Атака динамических шахт
		/// </summary>
		DYNAMIC_MINE_ATTACK_GENERAL1 = 4001,

		/// <summary>
		/// защита динамических шахт
		/// </summary>
		DYNAMIC_MINE_DEFENSE_GENERAL1 = 5001,

		/// <summary>
		/// Атака башни
		/// </summary>
		TOWER_ATTACK_GENERAL1 = 6001,

		/// <summary>
		/// защита башни
		/// </summary>
		TOWER_DEFENSE_GENERAL1 = 7001,

		/// <summary>
		/// Атака альянст сити
		/// </summary>
		ALLIANCE_CITY_ATTACK_GENERAL1 = 8001,

		/// <summary>
		/// Защита альянст сити
		/// </summary>
		ALLIANCE_CITY_DEFENSE_GENERAL1 = 9001,

		/// <summary>
		/// Бонус титанит + уран
		/// </summary>
		TITANIUM_URANIM_GENERAL1 = 10000,

		/// <summary>
		/// Бонус титанит + деньги
		/// </summary>
		TITANIUM_MONEY_GENERAL1 = 11000,

		/// <summary>
		/// Бонус уран + деньги
		/// </summary>
		URANIUM_MONEY_GENERAL1 = 12000,

		/// <summary>
		/// Атака рейдовой локации
		/// </summary>
		RAID_LOCATION_ATTACK1 = 13000,

		/// <summary>
		/// Защита рейдовой локации
		/// </summary>
		RAID_LOCATION_DEFENCE1 = 14000,

		/// <summary>
		/// Грабеж
		/// </summary>
		ROBBERY = 15000,

		/// <summary>
		///	Добыча динамических шахт
		/// </summary>
		DYNAMIC_MINES_FARMING = 16000,

		/// <summary>
		/// Вместимость юнитов динамических шахт
		/// </summary>
		DYNAMIC_MINES_TROOPS_CAPACITY = 17000,

		/// <summary>
		///	Добыча фьючера пламя
		/// </summary>
		FUTURE_PLASMA_MINING = 18000,

		/// <summary>
		///	скорость обучения юнитов фьючера
		/// </summary>
		FUTURE_UNITS_TRAINING_SPEED = 19000,

		/// <summary>
		///	вероятность способностей фьючер юнитов
		/// </summary>
		FUTURE_ABILITIES_PROBABILITY = 20000,

		/// <summary>
		/// Атака мирового босса
		/// </summary>
		WORLD_BOSS_ATTACK = 21000,

		/// <summary>
		/// Type codes step by thousands; the first nine end in 001 and from 10000 on they are whole
		/// thousands, e.g. 22000 and 23000 for missile strike attack and defence.
		/// </summary>
		MISSILE_STRIKE_ATTACK = 22000,
		MISSILE_STRIKE_DEFENCE = 23000,

		/// <summary>
		/// Навык навербовать войска
		/// </summary>
		TROOPS_RECRUITING = 24000
	}
}
