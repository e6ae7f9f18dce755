/*
 * Opens the send-troops window for the current account with the order and its target set.
 */
using Manager.Entity.Users.Troops;
using Manager.Model.Core;
using Manager.Model.Senders;
using Manager.View.Attacks;

namespace Manager.Services.Core
{
    public class SendTroopsWidgets
    {
        public void SendTroopsWidget(TroopsOrderId troopsOrderId, int targetId)
        {
            var account = Contexts.Current.Account.Current.Model;
            if (account == null)
                return;
            new SendTroopsForm
            {
                SelectedAccount = account,
                LoadParameters = new SendTroopsFormSender { SocialID = account.SocialProfileID, TargetUserID = targetId, TroopsOrderId = troopsOrderId }
            }.Show();
        }
    }
}
