namespace Manager.Entity.Bank
{
	/// <summary>
	/// Определяет множество поддерживаемых приложением игровых валют.
	/// </summary>
	public enum GameCurrencyType
	{
		/// <summary>
		/// Золотые монеты
		/// </summary>
		GOLD_MONEY = 1,

		/// <summary>
		/// Топазы
		/// </summary>
		TOPAZES = 2
	}
}
