/*
 * Lists wisdom skill bonus types, numbered implicitly from CONSTRUCTION_ACCELERATION at 1.
 */
namespace Manager.Entity.WisdomSkills.Enums
{
    /// <summary>
    /// Each member's value is its position counted from 1. For example, TROOPS_SPEED_BOOST is 19
    /// and FUTURE_PLASMA_PRODUCTION is 30, so inserting a member shifts every value below it. No
    /// member is 0.
    /// </summary>
    public enum WisdomSkillBonusType
    {
        CONSTRUCTION_ACCELERATION = 1,
        RESEARCH_ACCELERATION,
        INFANTRY_ATTACK,
        INFANTRY_DEFENCE,
        ARMORED_ATTACK,
        ARMORED_DEFENCE,
        ARTILLERY_ATTACK,
        ARTILLERY_DEFENCE,
        AIR_ATTACK,
        AIR_DEFENCE,
        ALL_TROOPS_ATTACK,
        ALL_TROOPS_DEFENCE,
        ALL_TROOPS_ATTACK_AND_DEFENCE,
        URANIUM_PRODUCTION,
        TITANIT_PRODUCTION,
        CREDITS_PRODUCTION,
        ALL_RESOURCES_PRODUCTION,
        DYNAMIC_MINES_BONUS_MINING,
        TROOPS_SPEED_BOOST,
        TROOPS_CAPACITY_BOOST,
        BUNKER_TROOPS_POWER_CAPACITY,
        BUNKER_RESOURCES_CAPACITY,
        ALLIANCE_CITY_ATTACK_BONUS,
        ALLIANCE_CITY_DEFENCE_BONUS,
        TROOPS_CONSUMPTION_BONUS,
        HOSPITAL_HEALING_POWER,
        HOSPITAL_HEALING_SPEED,
        TOWER_TROOPS_ATTACK_BONUS,
        TOWER_TROOPS_DEFENCE_BONUS,
        FUTURE_PLASMA_PRODUCTION
    }
}
