/*
 * Request-response command for cancelling a unit: the CancelUnitOrder names the unit; the account
 * selected in the main window (or the one whose social id the notification's type names) sends a
 * CancelUnitRequest, and the game server's answer gives the account's units without it.
 */
using Manager.Model.Senders;
using Manager.Requests;
using Manager.Requests.Units;
using PureMVC.Interfaces;

namespace Manager.Controller.Send
{
    public class CancelUnitCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var order = (CancelUnitOrder)notification.Body;
            var account = GameOrder.AccountOf(notification.Type);
            GameOrder.Send<BaseResponse>(account, "cancel-unit", new CancelUnitRequest { Unit = new UnitShort { UnitID = order.AttackId } });
        }
    }
}
