namespace Manager.Entity
{
	/// <summary>
	///	Типы экранов защиты
	/// </summary>
	public enum UserShieldTypeId
	{
		/// <summary>
		/// Zero means no shield; the other two codes match UserFullProtection and
		/// UserProtectionIntelligence in EffectTypeId.
		/// </summary>
		NONE = 0,

		/// <summary>
		///		Пользователь полностью защищен(Обычный рут)
		/// </summary>
		USER_FULL_PROTECTION = 1,

		/// <summary>
		///		Пользователь защищен и стоит экран защиты от разведки
		/// </summary>
		USER_PROTECTION_INTELLIGENCE = 2
	}
}
