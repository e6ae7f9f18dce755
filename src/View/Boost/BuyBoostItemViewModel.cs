/*
 * One boost offer of the buy-boost window (IBuyBoostForm.RefreshBoosts); no window in the project fills it yet.
 */
namespace Manager.View.Boost
{
    public class BuyBoostItemViewModel
    {
    }
}
