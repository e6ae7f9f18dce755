/*
 * Boost sources; All is 3, the bitwise union of 1 and 2.
 */
namespace Manager.Entity.Users.Acceleration.Enums
{
    public enum BoostSource
    {
        BlackMarketItem = 1,
        GiftPointsProgram,
        All = 3
    }
}
