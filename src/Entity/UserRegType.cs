namespace Manager.Entity
{
	/// <summary>
	///     Тип регистрации пользователя
	/// </summary>
	public enum UserRegType
	{
		/// <summary>
		/// Zero is the unknown type, so an unset or default value reads as UNKNOWN.
		/// </summary>
		UNKNOWN = 0, //Неизвестный тип регистрации
		START_NOW = 1,
		INVITED_BY_LINK = 2,
		ANONYMOUS = 3
	}
}
