namespace Manager.Entity.Alliances
{
	public enum AllianceMemberStateId
	{
		NONE = 0, //Нету требования к помощи, или не надо помогать.

		ATTACK = 1, //Требуется военная помощь.

		DEFENSE = 2, //Требуется оборонительная помощь.

		RESOURCE = 3, //Требуются ресурсы.

		SCIENTIFIC = 4, //Требуется научный эффект и ускорители.

		/// <summary>
		/// Values 5 to 9 are unassigned; the global-map requests start at 10.
		/// </summary>
		GLOBAL_ATTACK = 10, //Интеллента - требуется АКБ на глобалке.

		GLOBAL_DEFENSE = 11 //Интеллента - требуется ЗПРО на глобалке.
	}
}
