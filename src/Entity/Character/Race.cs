namespace Manager.Entity.Character
{
	/// <summary>
	///     Вариации рас в игре.
	/// </summary>
	public enum Race
	{
		/// <summary>
		/// ELF is zero, so an unset race reads as ELF.
		/// </summary>
		ELF = 0, //Эльфы
		ORC = 1, //Орки
		NORD = 2 //Северяне
	}
}
