/*
 * Improvement check results; ALLOWED is 0, so the default value reads as allowed.
 */
namespace Manager.Entity.Skills {
	public enum SkillImprovementStatus {
		ALLOWED = 0,
		NOT_ENOUGH_SKILL_POINTS = 1,
		IMPROVEMENT_IN_PROGRESS = 2,
		REQUIRED_SKILL_MISSING = 3,
		MAXIMUM_LEVEL_REACHED = 4,
	}
}
