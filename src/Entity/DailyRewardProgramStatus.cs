/*
 * Daily reward availability. Numbering starts at 1, so the default value 0 names no member.
 */
namespace Manager.Entity
{
	public enum DailyRewardProgramStatus : int
	{
		NOT_AVAILABLE = 1,
		AVAILABLE = 2,
	}
}
