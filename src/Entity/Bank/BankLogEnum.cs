/*
 * Codes for the action behind a bank account entry, grouped by hundreds: 300s black market, 400s
 * alliance, 600s boosts, 700s accelerators.
 */
namespace Manager.Entity.Bank
{
	/// <summary>
	///     Перечисление применяется для счетов идентфикации действия значения.
	/// </summary>
	public enum BankLogEnum
	{
		UNDEFINED = 0,
		QUEST_SALE = 100,
		BANK_BUTTON = 200,
		BLACK_MARKET_RESOURCES = 300,
		BLACK_MARKET_BOOST_RESOURCES = 301,
		BLACK_MARKET_CITY = 302,
		BLACK_MARKET_STRATEGY = 303,
		BLACK_MARKET_TROOPS = 304,
		BLACK_MARKET_DRAWS = 305,
		BLACK_MARKET_HOSPITAL = 306,
		BLACK_MARKET_CHEST = 307,
		BLACK_MARKET_ITEMS = 308,
		BLACK_MARKET_BUILDING = 309,
		ALLIANCE_CREATE = 400,
		ALLIANCE_RENAME = 401,
		ALLIANCE_CITY_RENAME = 402,
		BUY_TROOPS = 500,
		/// <summary>
		/// Each BOOST_ code here is 600 plus the matching BoostTypeId value, e.g.
		/// BOOST_TROOPS_QUEUE 606 is 600 + INSTANT_TROOPS_QUEUE 6.
		/// </summary>
		BOOST_BUILDING = 600,
		BOOST_TECHNOLOGY = 601,
		BOOST_TROOPS_ORDER = 602,
		/// <summary>
		/// Declared before 603 to 605, but the order of declaration does not change any value.
		/// </summary>
		BOOST_TROOPS_QUEUE = 606,
		BOOST_TITANITE = 603,
		BOOST_URANIUM = 604,
		BOOST_MONEY = 605,
		BOOST_DAILY_QUEST = 610,
		BOOST_TROOPS_MOVING_BACK = 611,
		BOOST_TROOPS_MOVING_FORWARD = 612,
		ACCELERATOR_BUILDING = 700,
		ACCELERATOR_TECHNOLOGY = 701,
		ACCELERATOR_TROOPS_ORDER = 702,
		ACCELERATOR_TROOPS_QUEUE = 706,
		ACCELERATOR_TROOPS_MOVING_BACK = 711,
		TELEPORT_TROOPS_MOVING_FORWARD = 812,
		EXTENSION = 900,
		BUYING_SLOT = 901,
		WORKERS = 1000,
		/// <summary>
		/// The underscores are digit separators: 1_100 equals 1100.
		/// </summary>
		NEWS = 1_100,
		BUY_BUILDING = 1_200,
		UPGRADE_INSTANT_BUILDING = 1_800,
		OPEN_ARTIFACT_CELL = 1300,
		BIOCHIP = 1400,
		SAVE_SKILLS = 1500,
		TECH_TREE_DRAWS = 1600,

		TOWER_SEND_MONEY = 1700,
	}
}
