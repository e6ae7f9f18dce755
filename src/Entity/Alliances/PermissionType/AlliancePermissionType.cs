namespace Manager.Entity.Alliances.PermissionType
{
	public enum AlliancePermissionType
	{
		/// <summary>
		/// Values are single bits so permissions can be combined by OR, e.g. Statistics plus
		/// ChatModerator gives 18.
		/// </summary>
		None = 0,

		Diplomatic = 1,

		/// <summary>
		/// Доступ к статистике и результатам войны
		/// </summary>
		Statistics = 2,

		/// <summary>
		///     Доступ к древу исследований и строительству
		/// </summary>
		Antigen = 4,

		/// <summary>
		/// Правки - доска объявлений
		/// </summary>
		AllianceBoard = 8,

		/// <summary>
		///     Модерирование в чате альянса
		/// </summary>
		ChatModerator = 16
	}
}
