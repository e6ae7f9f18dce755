/*
 * Wizard kinds by code from 0 to 24.
 */
namespace Manager.Entity
{
	/// <summary>
	///     Wizard kind
	/// </summary>
	public enum WizardKindId
	{
		/// <summary>
		/// PvP is 0, the enum's default value.
		/// </summary>
		PvP = 0,
		GLOBAL_MISSION = 1,
		VIP = 2,

		/// <summary>
		/// No member has the value 3, so casting 3 gives an unnamed value.
		/// </summary>
		TECH_TREE = 4,
		RADAR = 5,
		BUNKER = 6,
		HELP = 7,
		DAILY_QUESTS = 8,
		BUILDING_INFO = 9,
		RACE_IS_CHOSEN = 10,
		RACE = 11,
		BLACK_MARKET_HOSPITAL = 12,
		BATTLE_REPORT = 13,
		ALLIANCE_JOINED = 14,
		ALLIANCE_CREATED = 15,

		POWDER_ITEM = 16,
		UPGRADE_ITEM = 17,
		USE_ITEM = 18,
		BANK = 19,
		TUTORIAL_COMPLETED = 20,
		ACHIEVEMENTS = 21,
		ARTIFACT_STORAGE = 22,

		UNIT_SHOP = 23,

		GLOBAL_MAP = 24
	}
}
