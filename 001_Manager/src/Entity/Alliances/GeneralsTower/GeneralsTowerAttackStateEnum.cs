namespace Manager.Entity.Alliances.GeneralsTower
{
	/// <summary>
	///     Состояния флота отправленного на атаку башни.
	/// </summary>
	public enum GeneralsTowerAttackStateEnum
	{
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
