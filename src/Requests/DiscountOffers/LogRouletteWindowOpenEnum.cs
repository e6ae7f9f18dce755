/*
 * Roulette window open modes: AUTO is 0 and MANUAL is 1.
 */
namespace Manager.Requests.DiscountOffers
{
    public enum LogRouletteWindowOpenEnum
    {
        AUTO,
        MANUAL
    }
}
