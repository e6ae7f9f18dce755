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
		FIFTH_RARITY = 5,

		/// <summary>
		/// The rarities by name, as the auto rank-up setting keeps them; a second grade is 100 plus
		/// its rarity.
		/// </summary>
		Common1 = FIRST_RARITY,
		Rare1 = SECOND_RARITY,
		Epic1 = THIRD_RARITY,
		MythicThree = FOURTH_RARITY,
		Legend1 = FIFTH_RARITY,
		Common2 = 101,
		Rare2 = 102,
		Epic2 = 103
	}
}
