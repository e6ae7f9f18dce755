/*
 * Sends the troops of a SendTroopsCommandSender as one SendUnitRequest of the owner's account (with
 * empty caravans ahead when the sender asks for them); the game server's answer gives the new unit
 * and the account's state. An attack is recorded on the account. The storage service is resolved
 * once at construction, and a timer field stands beside a lookup-period constant. A private nested
 * class carries the data for each dispatch.
 */
namespace Manager.Controller.Send
{
    using System;
    using System.Linq;
    using System.Threading;

    using Manager.Entity;
    using Manager.Model;
    using Manager.Model.Entity;
    using Manager.Model.Senders;
    using Manager.Requests.Units;
    using Manager.Services.Accounts;
    using Manager.Services.Game.Storages;
    using PureMVC.Interfaces;
    using Troops = Manager.Entity.Users.Troops;

    using global::Manager.Dependency;

    public class SendTroopsCommand : BaseRequestResponseCommand
    {
        /// <summary>
        /// 30000 ms is 30 seconds.
        /// </summary>
        private const int FindUnitTimerPeriodMs = 30000;

        private Timer sendTroopsTimer;

        private readonly IStorageService _storageService;

        public SendTroopsCommand()
        {
            _storageService = DependencyResolver.Resolve<IStorageService>();
        }

        protected override void InternalExecute(INotification notification)
        {
            var sender = (SendTroopsCommandSender)notification.Body;
            var account = DependencyResolver.Resolve<IAccountsService>().Accounts.FirstOrDefault(a => a.UserId == sender.OwnerUserID);
            if (account == null)
                throw new Exception(Manager.Entity.ServerLanguages.ServerText.Instance.Data_are_NULL);
            try
            {
                if (sender.SendCaravansBeforeAttack)
                    SendNotification(CommandList.SEND_CARAVAN,
                        new SendCaravanCommandSender { TargetUserID = sender.TargetUserID, Resources = new Resources(), Fast = sender.Fast },
                        account.SocialProfileID);

                var request = new SendUnitRequest(account.UserId, sender.TargetUserID, sender.TroopsOrderId, sender.Troops,
                    sender.TroopsBunker, sender.GeneralIds, sender.TargetTypeId, null);
                var response = GameOrder.Send<SendUnitResponse>(account, "send-unit", request);
                var unit = response.Unit;
                if (unit != null && (sender.TroopsOrderId == Troops.TroopsOrderId.Attack || sender.ReturnOccupationAfterAttack))
                    account.Attacks.Add(new AttackEntity(account.SocialProfileID, unit));
                if (sender.ShowResultMessage)
                    account.AddLogMessage(sender.TroopsOrderId + " -> " + sender.TargetUserID);
            }
            catch (Exception ex)
            {
                Log(ex);
                if (sender.ShowFaultMessage)
                    account.AddError(ex.Message);
            }
        }

        private class InternalSender
        {
            public AccountItem AccountItem { get; set; }

            public int OwnerUserID { get; set; }

            public int TargetUserID { get; set; }

            public Troops.Troops Troops { get; set; }

            public Troops.TroopsOrderId TroopsOrderId { get; set; }

            public string CommandName { get; set; }
        }
    }
}
