/*
 * An account's offer of a black market item as the black market window lists it.
 */
namespace Manager.View.BlackMarket
{
    public class BlackMarketViewModel
    {
    }
}
