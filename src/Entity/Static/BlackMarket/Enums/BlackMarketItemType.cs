/*
 * Defines the kinds of item that can be sold on the black market as one flat integer-backed enum,
 * with every value written out explicitly. The values run without gaps from 0 to 56, so any
 * integer in that range converts to a named member.
 */
namespace Manager.Entity.Static.BlackMarket.Enums
{
    /// <summary>
    /// Stored values are the explicit integers below, so renumbering an existing member changes the
    /// meaning of any value already saved or sent under it.
    /// </summary>
    public enum BlackMarketItemType
    {
        RESOURCE_PACK = 0,
        RESOURCE_BOOST = 1,
        SECTOR_SKIN = 2,
        UNIT = 3,
        STRATEGY_UNIT = 4,
        BUILDING = 5,
        DRAWING = 6,
        BLACK_CRYSTAL_DRAWING = 7,
        NANOPOD = 8,
        EXTRA_FAVORITE_USERS_BOOST = 9,
        CARAVANS_CAPACITY_BOOST = 10,
        HOSPITAL_UNIT = 11,
        CHEST = 12,
        EXTRACTOR = 13,
        SKILL_DISCARD = 14,
        BOOSTER = 15,
        TELEPORTER = 16,
        CONSTRUCTION = 17,
        CLAN = 18,
        VIP_ACTIVATOR = 19,
        VIP_POINTS = 20,
        SECTOR_TELEPORT = 21,
        SALE_CONSUMPTION = 22,
        UPDATE_SECTOR = 23,
        VIRALITY_CRYSTAL_PACK = 24,
        BUILDING_UPGRADE = 25,
        TECHNOLOGY_UPGRADE = 26,
        KEY = 27,
        SLOT_ACTIVATOR = 28,
        ADDITIONAL_WORKER = 29,
        BOOST_MONEY_CONSUMPTION = 30,
        ALL_RESOURCES_BOOST = 31,
        USER_AUTO_MOVE_TROOPS_BUNKER = 32,
        HIDDEN_RECON = 33,
        CANCEL_UNIT = 34,
        RESET_DAILY = 35,
        KITS_CHESTS = 36,
        /// <summary>
        /// Several members come in pairs where a second member has the same name plus a _BC suffix
        /// and the next integer. For example, EFFECT_USER_ATTACK_POWER is 41 and
        /// EFFECT_USER_ATTACK_POWER_BC is 42.
        /// </summary>
        USER_AUTO_MOVE_TROOPS_BUNKER_BC = 37,
        RESET_DAILY_BC = 38,
        /// <summary>
        /// This is the first member after the pattern resumes. From EFFECT_USER_ATTACK_POWER at 41
        /// on, the paired members alternate between odd base values and even _BC values up to 52.
        /// </summary>
        BLUE_LIGHT = 39,
        ADDITIONAL_RAID_LOCATION = 40,
        EFFECT_USER_ATTACK_POWER = 41,
        EFFECT_USER_ATTACK_POWER_BC = 42,
        EFFECT_USER_DEFENCE_POWER = 43,
        EFFECT_USER_DEFENCE_POWER_BC = 44,
        EFFECT_USER_FULL_PROTECTION = 45,
        EFFECT_USER_FULL_PROTECTION_BC = 46,
        EFFECT_USER_PROTECTION_INTELLIGENCE = 47,
        EFFECT_USER_PROTECTION_INTELLIGENCE_BC = 48,
        EFFECT_ATTACK_AND_DEFENCE_POWER = 49,
        EFFECT_ATTACK_AND_DEFENCE_POWER_BC = 50,
        EFFECT_USER_FAKE_ARMY = 51,
        EFFECT_USER_FAKE_ARMY_BC = 52,
        EFFECT_USER_BONUS_BATTLE_EXPERIENCE = 53,
        ALLIANCE_CITY_TELEPORT = 54,
        EFFECT_SECTOR_DEFENCE_POWER_BONUS = 55,
        EFFECT_SECTOR_DEFENCE_POWER_BONUS_BC = 56
    }
}
