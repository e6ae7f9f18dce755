namespace Manager.Entity.Alliances.Chat
{
	/// <summary>
	/// Запись сообщения чата может также содержать идентификатор одной из перечисленных комнат:
	/// </summary>
	public enum AllianceChatRoomId
	{
		/// <summary>
		///     None
		/// </summary>
		None = -2,

		/// <summary>
		///     Common
		/// </summary>
		Common = -1,

		/// <summary>
		/// Основная (если получить) - комната доступная участникам альянса по умолчанию
		/// </summary>
		Main = 0,

		/// <summary>
		/// Trusted - комната доступна только для участников альянса с определенной ролью (по умолчанию 10,20,30-порядок рангов в альянсе)
		/// </summary>
		Trusted = 1,
	}
}
