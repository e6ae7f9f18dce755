namespace Manager.Entity.Alliances
{
	/// <summary>
	/// Codes start at 5, and 7 is unassigned; ordering runs from in-progress to the final
	/// storyboard at 10.
	/// </summary>
	public enum AllianceMissionState
	{
		/// <summary>
		///     Идет выполнение миссии
		/// </summary>
		MISSION_STATE_IN_PROGRESS = 5,

		/// <summary>
		///     Показан стартовый сториборд
		/// </summary>
		MISSION_STATE_INTRO_SHOWN = 6,

		/// <summary>
		///     Миссия находится в состоянии завершения
		/// </summary>
		MISSION_STATE_COMPLETING = 8,

		/// <summary>
		///     Миссия завершена
		/// </summary>
		MISSION_STATE_COMPLETED = 9,

		/// <summary>
		///     Показан финальный сториборд
		/// </summary>
		MISSION_STATE_OUTRO_SHOWN = 10
	}
}
