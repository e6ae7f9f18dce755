/*
 * Request-response command that sends one resource to a target player from several accounts: each
 * source account sends a caravan of that resource (at most MaximumFromAccount, skipped below
 * MinimumFromAccount), until TotalResourceMaxCount is sent, unless LimitNotNeed lifts the total
 * cap. It defines two 15000 ms timeouts, one after a limit reset and one after a cancellation.
 */
using System;
using Manager.Entity;
using Manager.Model;
using Manager.Model.Senders;
using PureMVC.Interfaces;

namespace Manager.Controller.Send
{
    public class SendResourcesGroupCommand : BaseRequestResponseCommand
    {
        private const int TimeoutAfterResetLimit = 15000;

        private const int TimeoutAfterCancelation = 15000;

        protected override void InternalExecute(INotification notification)
        {
            var sender = (SendResourcesGroupCommandSender)notification.Body;
            var property = typeof(Resources).GetProperty(sender.ResourceType.Field);
            double left = sender.LimitNotNeed ? double.MaxValue : sender.TotalResourceMaxCount;
            foreach (var account in sender.SourceAccounts)
            {
                var amount = Math.Min(Math.Min((double)property.GetValue(account.Resources, null), left), sender.MaximumFromAccount);
                if (left <= 0 || amount <= 0 || amount < sender.MinimumFromAccount)
                    continue;
                var resources = new Resources();
                property.SetValue(resources, amount, null);
                try
                {
                    SendNotification(CommandList.SEND_CARAVAN,
                        new SendCaravanCommandSender { TargetUserID = sender.TargetUserID, Resources = resources }, account.SocialProfileID);
                    left -= amount;
                }
                catch (Exception ex)
                {
                    Log(ex);
                    account.AddError(ex.Message);
                }
            }
        }
    }
}
