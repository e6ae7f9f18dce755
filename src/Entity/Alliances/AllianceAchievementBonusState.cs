/*
 * States of an alliance achievement bonus, from EMPTY 0 to APPLIED 3.
 */
namespace Manager.Entity.Alliances
{
	public enum AllianceAchievementBonusState
	{
		EMPTY = 0,
		DEFFERED = 1,
		ACTIVE = 2,
		APPLIED = 3
	}
}
