/*
 * Pairs each item with a CRYSTAL and a BLACK_CRYSTAL variant under explicit ids. Most pairs sit
 * one apart, but the reset and autohide pairs do not (10054 with 10004, and 10055 with 11000).
 */
namespace Manager.Entity.Scene.Types.Info
{
    public enum BlackMarketUnionTypeIds
    {
        /// <summary>
        /// Members are not listed in value order; RESET_DAILY_BLACK_CRYSTAL at 10004 is the lowest
        /// id.
        /// </summary>
        RESET_DAILY_CRYSTAL = 10054,
        RESET_DAILY_BLACK_CRYSTAL = 10004,

        AUTOHIDE_4H_CRYSTAL = 10055,
        AUTOHIDE_4H_BLACK_CRYSTAL = 11000,

        GAIN_ATTACK_10P_4H_CRYSTAL = 11507,
        GAIN_ATTACK_10P_4H_BLACK_CRYSTAL = 11508,

        GAIN_DEFENCE_10P_4H_CRYSTAL = 11511,
        GAIN_DEFENCE_10P_4H_BLACK_CRYSTAL = 11512,

        FULL_PROTECTION_8H_CRYSTAL = 11100,
        FULL_PROTECTION_8H_BLACK_CRYSTAL = 11101,

        PROTECTION_INTELLIGENCE_1D_CRYSTAL = 11110,
        PROTECTION_INTELLIGENCE_1D_BLACK_CRYSTAL = 11111,

        FAKE_ARMY_8H_CRYSTAL = 11710,
        FAKE_ARMY_8H_BLACK_CRYSTAL = 11711,

        SECTOR_DEFENCE_POWER_BONUS_4H_CRYSTAL = 11720,
        SECTOR_DEFENCE_POWER_BONUS_4H_BLACK_CRYSTAL = 11721,

        DYNAMIC_MINES_BONUS_MINING_25P_CRYSTAL = 11730,
        DYNAMIC_MINES_BONUS_MINING_25P_BLACK_CRYSTAL = 11731,
    }
}
