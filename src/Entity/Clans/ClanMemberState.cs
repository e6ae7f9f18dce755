using System.Runtime.Serialization;

namespace Manager.Entity.Clans
{
	/// <summary>
	///     Статусы пользователя в клане
	/// </summary>
	[DataContract]
	public enum ClanMemberState
	{
		/// <summary>
		///     Обычный пользователь
		/// </summary>
		Normal = 0,

		/// <summary>
		///     Приглашенный пользователь
		/// </summary>
		Invited = 1
	}
}
