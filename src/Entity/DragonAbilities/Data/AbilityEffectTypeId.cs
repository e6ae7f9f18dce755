namespace Manager.Entity.DragonAbilities.Data
{
	public enum AbilityEffectTypeId
	{
		/// <summary>
		/// Members after NONE take implicit values counting from 1, so SLOT_OPEN is 1 and
		/// OFFENCE_POWER_BOOST is 21; inserting a member shifts every later code.
		/// </summary>
		NONE = 0,

		/// <summary>
		/// Открывание количества слотов для строительства, изучения технологий, боевых направлений.
		/// </summary>
		SLOT_OPEN,

		/// <summary>
		///	Ускорение изучения технологий.
		/// </summary>
		RESEARCH_ACCELERATION,

		/// <summary>
		///	Ускорение строительства
		/// </summary>
		CONSTRUCTION_ACCELERATION,

		/// <summary>
		///	Ускорение обучения пехоты
		/// </summary>
		INFANTRY_TRAINING_BOOST,

		/// <summary>
		///	Ускорение обучения танков
		/// </summary>
		ARMORED_TRAINING_BOOST,

		/// <summary>
		///	Ускорение обучения артиллерии
		/// </summary>
		ARTILLERY_TRAINING_BOOST,

		/// <summary>
		///	Ускорение обучения авигации
		/// </summary>
		AIR_TRAINING_BOOST,

		/// <summary>
		///	Увеличение защиты сектора кораблем
		/// </summary>
		SECTOR_DEFENCE_BONUS,

		/// <summary>
		///	Увеличение производства хим_Ресурсов
		/// </summary>
		BIOCHIP_CONVERSATION_SPEED,

		// Блок добычи дополнительных ресурсов =============
		MONEY_PRODUCTION,

		/// <summary>
		/// The production block runs 10 to 12: money, then titanite, then uranium.
		/// </summary>
		TITANITE_PRODUCTION,

		/// <summary>
		/// The instant resource members keep the same money, titanite, uranium order at 17 to 19.
		/// </summary>
		URANIUM_PRODUCTION,
		//==================================================

		/// <summary>
		/// Скорость набора митох
		/// </summary>
		ABILITIES_RESEARCH_ACCELERATION,

		/// <summary>
		///	Количество митох за 1 пересчет
		/// </summary>
		POINTS,

		/// <summary>
		///	Частота пересчета митох
		/// </summary>
		HIT_REFRESH_TIME,

		/// <summary>
		/// Мгновенное обучение
		/// </summary>
		TROOPS_INSTANTLY,

		/// <summary>
		/// Мгновенная выдача ресов
		/// </summary>
		MONEY_INSTANTLY,

		/// <summary>
		/// Мгновенная выдача ресов
		/// </summary>
		TITANITE_INSTANTLY,

		/// <summary>
		/// Мгновенная выдача ресов
		/// </summary>
		URANIUM_INSTANTLY,

		/// <summary>
		/// Ускорение перемещения войск флота
		/// </summary>
		TROOPS_SPEED_BOOST,

		/// <summary>
		/// Увеличение атакующей силы
		/// </summary>
		OFFENCE_POWER_BOOST
	}
}
