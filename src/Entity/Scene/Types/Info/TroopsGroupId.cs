/*
 * Troop group ids that mix negative selectors, small group numbers, a block based at 1000 and two
 * eight-digit values, all within int range.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum TroopsGroupId {
		INTELLIGENCE_DEFENSE = -3,
		INTELLIGENCE_ATTACK = -2,
		ALL = -1,
		INFANTRY = 0,
		INFANTRY_2 = 1,
		ARTILLERY = 2,
		ARTILLERY_2 = 3,
		ARMOURED = 4,
		ARMOURED_2 = 5,
		AEROSPACE = 6,
		AEROSPACE_2 = 7,
		ELITE_DEF = 8,
		TACTICAL_BUILDING = 80,
		BUGS = 9,
		STRATEGY = 10,
		INCUBATOR_UNITS = 11,
		INCUBATOR_UNITS_2 = 12,
		AVP = 13,
		MISSILE = 20,
		TRAPS = 21,
		TRAPS_2 = 22,
		FUTURE_INFANTRY = 30,
		FUTURE_ARMOURED = 31,
		FUTURE_ARTILLERY = 32,
		FUTURE_AEROSPACE = 33,
		FUTURE_UNITS = 30000000,
		BUG_FUTURE_UNITS = 30000001,
		/// <summary>
		/// ADDITIONAL_ORDER_START is 1000 and the members after it use 1001-1008; CRYSTAL_UNITS, at
		/// 1008, is declared before 1003-1007.
		/// </summary>
		ADDITIONAL_ORDER_START = 1000,
		FUTURE_UNITS_1 = 1001,
		FUTURE_UNITS_2 = 1002,
		CRYSTAL_UNITS = 1008,
		BATTLE_PASS_INFANTRY = 1003,
		BATTLE_PASS_ARMOURED = 1004,
		BATTLE_PASS_ARTILLERY = 1005,
		BATTLE_PASS_AEROSPACE = 1006,
		BATTLE_PASS_FUTURE = 1007,
		FUTURE_ROBOTS = 34,
		DEFENSIVE_UNITS = 109,
		DEFENSIVE_UNITS_2 = 110,
		SPECIAL_FORCE_UNITS = 111,
		SPECIAL_FORCE_UNITS_2 = 112,
	}
}
