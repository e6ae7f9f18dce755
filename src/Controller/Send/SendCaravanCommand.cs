/*
 * Request-response command for sending a caravan: the account (the one whose social id the
 * notification's type names, else the selected one) sends the SendCaravanCommandSender's resources
 * to its target user as a SendUnitRequest; the answer gives the caravan among the account's units.
 */
using Manager.Model.Senders;
using Manager.Requests.Units;
using PureMVC.Interfaces;

namespace Manager.Controller.Send
{
    public class SendCaravanCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var sender = (SendCaravanCommandSender)notification.Body;
            var account = GameOrder.AccountOf(notification.Type);
            GameOrder.Send<SendUnitResponse>(account, "send-unit", new SendUnitRequest(account.UserId, sender.TargetUserID, sender.Resources));
        }
    }
}
