/*
 * A black market item of the static data as the black market window lists it.
 */
namespace Manager.View.BlackMarket
{
    public class BlackMarketStaticViewModel
    {
    }
}
