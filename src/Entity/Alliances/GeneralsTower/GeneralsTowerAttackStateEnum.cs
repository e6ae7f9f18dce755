namespace Manager.Entity.Alliances.GeneralsTower
{
	/// <summary>
	///     Состояния флота отправленного на атаку башни.
	/// </summary>
	public enum GeneralsTowerAttackStateEnum
	{
		/// <summary>
		///     Neither leg is set
		/// </summary>
		NONE = 0,

		/// <summary>
		///     Отступление
		/// </summary>
		STATE_MOVING_BACK = 1,

		/// <summary>
		///     Наступление
		/// </summary>
		STATE_MOVING_FORWARD = 2,

		/// <summary>
		///     Ожидает прибытия
		/// </summary>
		STATE_PENDING_ARRIVAL = 3
	}
}
