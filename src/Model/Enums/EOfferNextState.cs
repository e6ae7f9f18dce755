/*
 * When the daily reward (roulette) offer comes next: today, or not before the next day.
 */
namespace Manager.Model.Enums
{
    public enum EOfferNextState
    {
        None,
        Today,
        Yesterday
    }
}
