namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	///	Раритеты уникальности генералов
	/// </summary>
	public enum GeneralRarityEnum
	{
		/// <summary>
		/// Первый раритет
		/// </summary>
		FIRST_RARITY = 1,

		/// <summary>
		/// Второй раритет
		/// </summary>
		SECOND_RARITY = 2,

		/// <summary>
		/// Третий раритет
		/// </summary>
		THIRD_RARITY = 3,

		/// <summary>
		/// Четвертый раритет
		/// </summary>
		FOURTH_RARITY = 4,

		/// <summary>
		/// Пятый раритет
		/// </summary>
		FIFTH_RARITY = 5
	}
}
