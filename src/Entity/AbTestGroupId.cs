/*
 * Integer ids for A/B test groups, each value set explicitly. The numbering skips 5, 6, 14–20 and
 * 24, so a stored int may match no member.
 */
namespace Manager.Entity
{
	public enum AbTestGroupId : int
	{
		BLACK_MARKET_2 = 0,
		BLACK_MARKET_3 = 1,
		BANK_1 = 2,
		ANIMATION_PREVIEW = 3,
		FAST_FIRST_RAID_LOCATION = 4,
		MIDDLE_MAP_MODE = 7,
		NEED_CHOOSE_AVATAR = 8,
		EARLY_STORY_RAIDlOCATIONS = 9,
		FIRST_DEPOSIT_ON_15_LEVEL = 10,
		ALLIANCE_ACADEMY_GROUP_A = 11,
		FREE_SMALL_BOOST = 12,
		DIFFERENT_MOST_POPULAR_PACK = 13,
		SHOW_ANIMATED_BATTLE_ALWAYS = 21,
		BUILDING_UPGRADE_BOUND_TO_COMMAND_CENTER = 22,
		INSTANT_BUYING = 23,
		INVENTORY_ITEM_CHEST_PRICE_A = 25,
		INVENTORY_ITEM_CHEST_PRICE_B = 26
	}
}
