/*
 * The black market window is not part of the project; its interface names the type of the
 * delegate, supplied from outside, that tells how many of an item can be bought.
 */
namespace Manager.View.BlackMarket
{
    public class BlackMarketForm
    {
        public delegate int GetBuyMaxCountDelegate(BlackMarketStaticViewModel item);
    }
}
