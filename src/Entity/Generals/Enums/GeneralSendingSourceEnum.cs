namespace Manager.Entity.Generals.Enums
{
	/// <summary>
	///	Возможные источники посылки генерала
	/// </summary>
	public enum GeneralSendingSourceEnum
	{
		/// <summary>
		///	Неопределенный источник
		/// </summary>
		INDEFINITE = -1,

		/// <summary>
		/// Карта.
		/// </summary>
		MAP = 1,

		/// <summary>
		///	Отправка с меню Генерала
		/// </summary>
		GENERALS_MENU = 2
	}
}
