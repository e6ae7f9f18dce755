/*
 * Discard check results; ALLOWED is 0, the default, and the other values name refusals.
 */
namespace Manager.Entity.Skills {
	public enum DiscardPointsStatus {
		ALLOWED = 0,
		SKILL_NOT_FOUND = 1,
		COULD_NOT_DISCARD_POINTS_FROM_IMPROVING_SKILL = 2,
		WRONG_POINTS_AMOUNT_TO_DISCARD = 3,
		DISCARD_WILL_BREAK_SKILL_DEPENDENCIES = 4,
	}
}
