namespace Manager.Entity.BattlePass
{
	/// <summary>
	/// Тип пасса соревнований
	/// </summary>
	public enum BattlePassTypeId
	{
		/// <summary>
		/// Серебряный
		/// </summary>
		SILVER = 1,

		/// <summary>
		/// Золотой
		/// </summary>
		GOLDEN = 2
	}
}
