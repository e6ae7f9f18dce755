/*
 * Requirement kinds are numbered from 1, so the default 0 matches none of them.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum RequiredType {
		SCENE_OBJECT_TYPE = 1,
		ACHIEVEMENT = 2,
		BLACK_MARKET_PACK_ITEM = 3,
	}
}
