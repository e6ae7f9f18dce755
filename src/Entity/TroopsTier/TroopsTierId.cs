/*
 * Identifies troop unit tiers by fixed integer ids. NONE is 0, which is also the default value of
 * the enum.
 */
namespace Manager.Entity.TroopsTier
{
    /// <summary>
    /// The ids have gaps. No air unit has tier 1, so 13 is unused and AirUnit2Tier starts at 14.
    /// The defensive and special forces units run from 41 to 48. The incubator ids jump from 59 and
    /// 62 to 9003 and then 9024 to 9027, and no IncubatorUnit3Tier member exists.
    /// </summary>
    public enum TroopsTierId
    {
        NONE = 0,
        InfantryUnit1Tier = 1,
        InfantryUnit2Tier = 2,
        InfantryUnit3Tier = 3,
        InfantryUnit4Tier = 4,
        ArmoredUnit1Tier = 5,
        ArmoredUnit2Tier = 6,
        ArmoredUnit3Tier = 7,
        ArmoredUnit4Tier = 8,
        ArtilleryUnit1Tier = 9,
        ArtilleryUnit2Tier = 10,
        ArtilleryUnit3Tier = 11,
        ArtilleryUnit4Tier = 12,
        AirUnit2Tier = 14,
        AirUnit3Tier = 15,
        AirUnit4Tier = 16,
        DefensiveInfantryUnit1Tier = 41,
        DefensiveInfantryUnit2Tier = 42,
        DefensiveInfantryUnit3Tier = 43,
        DefensiveInfantryUnit4Tier = 44,
        SpecialForcesInfantryUnit1Tier = 45,
        SpecialForcesInfantryUnit2Tier = 46,
        SpecialForcesInfantryUnit3Tier = 47,
        SpecialForcesInfantryUnit4Tier = 48,
        IncubatorUnit1Tier = 59,
        IncubatorUnit2Tier = 62,
        IncubatorUnit4Tier = 9003,
        EarlyIncubatorUnit1Tier = 9024,
        EarlyIncubatorUnit2Tier = 9025,
        EarlyIncubatorUnit3Tier = 9026,
        EarlyIncubatorUnit4Tier = 9027
    }
}
