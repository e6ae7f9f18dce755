/*
 * One status line of the group buy-boost window (IBuyBoostGroupForm.AddStatusLine); no window in the project fills it yet.
 */
namespace Manager.View.Boost
{
    public class BuyBoostGroupStatusViewModel
    {
    }
}
