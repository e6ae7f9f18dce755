/*
 * Alliance mission statistic kinds, numbered 1 to 6; no member is 0, so the default value is
 * unnamed.
 */
namespace Manager.Entity.Alliances
{
	public enum AllianceMissionsTypeId
	{
		STATS_TYPE_TROOPS_TRAINED = 1,
		STATS_TYPE_RAID_LOCATIONS_COMPLETED = 2,
		STATS_TYPE_RESOURCES_ROBBED = 3,
		STATS_TYPE_DAILY_QUESTS_COMPLETED = 4,
		STATS_TYPE_TROOPS_KILLED = 5,
		STATS_TYPE_EMITTERS_CAPTURED = 6
	}
}
