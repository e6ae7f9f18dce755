/*
 * Two troop grades, 1 and 2; the default value 0 has no name.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum TroopsGradeId {
		GRADE_1 = 1,
		GRADE_2 = 2,
	}
}
