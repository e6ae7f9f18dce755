/*
 * Identifies troop orders. All and None share -1, so the two compare equal.
 */
namespace Manager.Entity.Users.Troops
{
    public enum TroopsOrderId
    {
        All = -1,
        None = -1,
        /// <summary>
        /// Attack is 1, and Robbery through Bunker count on implicitly from 2 to 7. Return is 9 and
        /// GeneralMonsterAttack is 11, which leaves 8 and 10 unused. The resource and caravan
        /// orders start at 1006.
        /// </summary>
        Attack = 1,
        Robbery,
        Occupation,
        Intelligence,
        Reinforcement,
        MissileStrike,
        Bunker,
        Return = 9,
        GeneralMonsterAttack = 11,
        Resources = 1006,
        Draws = 1007,
        Caravan = 1008,
        CaravanEmpty = 1009
    }
}
