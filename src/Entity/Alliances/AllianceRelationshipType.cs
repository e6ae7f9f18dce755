namespace Manager.Entity.Alliances
{
	/// <summary>
	///     Возможные отношения между альянсами
	/// </summary>
	public enum AllianceRelationshipType
	{
		/// <summary>
		/// Нет отношений
		/// </summary>
		None = 0,

		/// <summary>
		///     Война
		/// </summary>
		War = 1,

		/// <summary>
		///     Враг
		/// </summary>
		Enemy = 2,

		/// <summary>
		///     Дружба
		/// </summary>
		Friend,

		/// <summary>
		///     Мир
		/// </summary>
		Peace,

		/// <summary>
		///     Соревнование
		/// </summary>
		Challenge,
	}
}
