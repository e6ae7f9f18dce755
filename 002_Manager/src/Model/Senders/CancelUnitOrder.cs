/*
 * Cancels the order of one unit of the selected account, named by its id: Send hands it to
 * CancelUnitCommand.
 */
namespace Manager.Model.Senders
{
    public class CancelUnitOrder
    {
        public long AttackId { get; set; }

        public void Send()
        {
            MainApplication.FacadeInstance().SendNotification(CommandList.CANCEL_UNIT, this);
        }
    }
}
