/*
 * One boost type of the group buy-boost window (IBuyBoostGroupForm); no window in the project fills it yet.
 */
namespace Manager.View.Boost
{
    public class BuyBoostGroupBoostTypeViewModel
    {
    }
}
