using System;

namespace Manager.Entity.Effects
{
	/// <summary>
	///	Источники эффектов
	/// </summary>
	[Flags]
	public enum EffectSource
	{
		/// <summary>
		/// Each source is one bit so several can be held together, e.g. Dragon with Subscription
		/// gives 0x0082; NONE is zero and has no bit.
		/// </summary>
		NONE = 0,

		/// <summary>
		/// Из магазина
		/// </summary>
		BlackMarketItem = 0x0001,

		/// <summary>
		/// Дракон
		/// </summary>
		Dragon = 0x0002,

		/// <summary>
		/// Временные сектора
		/// </summary>
		TemporarySector = 0x0004,

		/// <summary>
		/// Программа подарков
		/// </summary>
		GiftPointsProgram = 0x0008,

		/// <summary>
		/// Программа ежедневных наград
		/// </summary>
		DailyRewardProgram = 0x0010,

		/// <summary>
		///	Наград от пользователей
		/// </summary>
		UserPrize = 0x0020,

		/// <summary>
		/// Серверный буст
		/// </summary>
		ServerBoost = 0x0040,

		/// <summary>
		/// Подписка
		/// </summary>
		Subscription = 0x0080,

		/// <summary>
		///	Глобальное ивент событие
		/// </summary>
		GlobalEvent = 0x0100,

		/// <summary>
		/// Ивент "Специальные юниты"
		/// </summary>
		SpecialUnitsEvent = 0x0200
	}
}
