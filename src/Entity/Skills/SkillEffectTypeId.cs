/*
 * Skill effect ids 0-10, plus second names bound to the same constants.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Skills {
	[DataContract]
	public enum SkillEffectTypeId {
		NONE = 0,
		TROOPS_MOVEMENT_SPEED = 1,
		TROOPS_TRAINING_SPEED = 2,
		TROOPS_RESOURCES_CONSUMPTION = 3,
		TECHNOLOGY_RESEARCH_SPEED = 4,
		CYBORGS_COUNT = 5,
		BUILDINGS_REPAIR_SPEED = 6,
		OCCUPIED_LOCATIONS_LIMIT = 7,
		MUTATION_COST = 8,
		BATTLE_EXPERIENCE = 9,
		ADDITIONAL_ROBBERY = 10,

		/// <summary>
		/// The names SkillManager reads the same effects under.
		/// </summary>
		RESOURCE_NEED_COST = TROOPS_RESOURCES_CONSUMPTION,
		/// <summary>
		/// Like RESOURCE_NEED_COST, each alias is defined from its member, so both names always
		/// hold the same number. A switch cannot list both names of a pair as separate cases, and
		/// ToString may print either name.
		/// </summary>
		TECH_SPEED = TECHNOLOGY_RESEARCH_SPEED,
		CYBORG_COUNT = CYBORGS_COUNT,
		REPAIR_SPEED = BUILDINGS_REPAIR_SPEED,
		OCCUPIABLE = OCCUPIED_LOCATIONS_LIMIT,
		XP_CAP = BATTLE_EXPERIENCE,
		LOOT = ADDITIONAL_ROBBERY
	}
}
