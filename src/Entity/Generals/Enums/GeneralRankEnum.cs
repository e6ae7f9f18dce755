namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	/// The code equals the star count, from 1 to 10.
	/// </summary>
	public enum GeneralRankEnum
	{
		/// <summary>
		///	Одна звезда
		/// </summary>
		ONE_STAR = 1,

		/// <summary>
		/// Две звезды
		/// </summary>
		TWO_STARS = 2,

		/// <summary>
		/// Три звезды
		/// </summary>
		THREE_STARS = 3,

		/// <summary>
		/// Четыре звезды
		/// </summary>
		FOUR_STARS = 4,

		/// <summary>
		/// Пять звезды
		/// </summary>
		FIVE_STARS = 5,

		/// <summary>
		/// Шесть звезды
		/// </summary>
		SIX_STARS = 6,

		/// <summary>
		/// Семь звезды
		/// </summary>
		SEVEN_STARS = 7,

		/// <summary>
		/// Восемь звезды
		/// </summary>
		EIGHT_STARS = 8,

		/// <summary>
		/// Девять звезды
		/// </summary>
		NINE_STARS = 9,

		/// <summary>
		/// Десять звезды
		/// </summary>
		TEN_STARS = 10
	}
}
