/*
 * Cancels the order of one unit of the units window's account, named by its id: Send hands it to
 * CancelUnitCommand under the account's social id.
 */
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class CancelUnitOrder
    {
        public AccountItem Account { get; set; }

        public long AttackId { get; set; }

        public void Send()
        {
            MainApplication.FacadeInstance().SendNotification(CommandList.CANCEL_UNIT, this, Account.SocialProfileID);
        }
    }
}
