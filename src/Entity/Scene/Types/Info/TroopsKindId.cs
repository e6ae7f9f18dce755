/*
 * Troop kinds 0-3, with ALL as -1 and NONE as -100; the default 0 is ATTACKING.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum TroopsKindId {
		NONE = -100,
		ALL = -1,
		ATTACKING = 0,
		DEFENSIVE = 1,
		RECON = 2,
		FUTURE = 3,
	}
}
