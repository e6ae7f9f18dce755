namespace Manager.Entity.Chats
{
	/// <summary>
	///     Тип сообщения в чате
	/// </summary>
	public enum ChatMessageType
	{
		/// <summary>
		/// Zero is a real message type, VIP_AGENT_MESSAGE, so an unset value reads as that type.
		/// </summary>
		VIP_AGENT_MESSAGE = 0,
		ENEMY_REQUEST_ACCEPTED = 1,
		WAR_REQUEST_ACCEPT = 2,
		WAR_REQUEST_DECLINED = 3,
		WAR_CANCELED = 4,
		CHALLENGE_REQUEST_ACCEPT = 5,
		CHALLENGE_REQUEST_DECLINED = 6,
		CHALLENGE_FINISHED = 7,

		/// <summary>
		/// Башни захвачены
		/// </summary>
		TOWER_OCCUPIED = 10,

		/// <summary>
		/// Башни улучшены
		/// </summary>
		TOWER_UPGRADED = 11,

		/// <summary>
		/// Доступно слотов башен
		/// </summary>
		TOWER_SLOTS_AVAILABLE = 12,

		/// <summary>
		/// Codes are grouped by tens up to 30, then run one by one from 30 to 37.
		/// </summary>
		ALLIANCE_ACHIEVEMENT_RECEIVED = 20,

		WEEKLY_RATING_UPDATED = 30,

		RESOURCE_MINES_ADDED = 31,

		ARTIFACT_MINES_ADDED = 32,

		USER_MESSAGE = 33,

		TOWERS_ADDED = 34,

		PVP_RATING_WINNER = 35,

		CHAT_BAN = 36,

		LOYALTY_SPECIAL_DAY_ACHIEVED = 37
	}
}
