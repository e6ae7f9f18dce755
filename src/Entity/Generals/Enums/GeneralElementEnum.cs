namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	/// Элемент генерала
	/// </summary>
	public enum GeneralElementEnum
	{
		/// <summary>
		/// Неизвестный
		/// </summary>
		NONE = 0,

		/// <summary>
		///	Камень
		/// </summary>
		ROCK = 1,

		/// <summary>
		///	Бумага
		/// </summary>
		PAPER = 2,

		/// <summary>
		/// Ножницы
		/// </summary>
		SCISSORS = 3
	}
}
