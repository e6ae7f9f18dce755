/*
 * Item type ids: chests use 400-407 and gem removal items use 450-452, with removal items declared
 * first. No member is 0, so the default value has no name.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum ItemsTypeId {
		GEM_REMOVAL_FROM_1_TO_4 = 450,
		GEM_REMOVAL_FROM_1_TO_8 = 451,
		GEM_REMOVAL_FROM_1_TO_12 = 452,
		CHEST_WITH_GEMS_LEVEL_1 = 400,
		CHEST_WITH_GEMS_LEVEL_2 = 401,
		CHEST_WITH_GEMS_LEVEL_3 = 402,
		CHEST_WITH_GEMS_LEVEL_2_4 = 403,
		CHEST_WITH_GEMS_LEVEL_3_5 = 404,
		CHEST_WITH_GEMS_LEVEL_1_BONUS1 = 405,
		CHEST_WITH_GEMS_LEVEL_1_BONUS2 = 406,
		CHEST_WITH_GEMS_LEVEL_1_BONUS3 = 407,
	}
}
