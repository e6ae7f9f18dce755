namespace Manager.Entity.DragonAbilities.Data
{
	/// <summary>
	/// Типы групп конфигурирующих способностей
	/// </summary>
	public enum AbilityGroupId
	{
		/// <summary>
		/// Implicit values follow NONE, so SIMPLE is 1 and SLOT is 4.
		/// </summary>
		NONE = 0,

		/// <summary>
		/// Простая группа
		/// </summary>
		SIMPLE,

		/// <summary>
		/// Вип группа
		/// </summary>
		VIP,

		/// <summary>
		/// Группа иконки активации способности
		/// </summary>
		DRAGON,

		/// <summary>
		/// Группа для обозначения слотов строительства, изучения, битв
		/// </summary>
		SLOT
	}
}
