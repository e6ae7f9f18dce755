/*
 * Alliance achievement kinds, numbered 1 to 24 with no gaps.
 */
namespace Manager.Entity.Alliances
{
	public enum AllianceAchievementTypeId
	{
		BrotherhoodOfSteel = 1,

		Raiders = 2,

		Overlords = 3,

		DogsOfWar = 4,

		Supermutants = 5,

		TheChosen = 6,

		Enclave = 7,

		Spartans = 8,

		Challenges = 9,

		ChallengePoints = 10,

		GuardianGeotopia = 11,

		TroopsTrained = 12,

		RaidLocationsCompleted = 13,

		ResourcesRobbed = 14,

		DailyQuestsCompleted = 15,

		TroopsKilled = 16,

		TowersUpgraded = 17,

		TowerKillArtillery = 18,

		TowerKillArmored = 19,

		TowerKillIntantry = 20,

		CityUpgraded = 21,

		CityDowngraded = 22,

		/// <summary>
		/// FutureTroopsTrained and FutureRaidLocationsCompleted reuse the base names of 12 and 13
		/// but take their own values.
		/// </summary>
		FutureTroopsTrained = 23,

		FutureRaidLocationsCompleted = 24
	}
}
