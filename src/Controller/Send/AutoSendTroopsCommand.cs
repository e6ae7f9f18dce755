/*
 * The scheduled auto-send of troops: every account that is connected and has auto-send on in the
 * save-sector window sends its troops of the kinds chosen there (picked by the troops filter
 * service, which is resolved when the command is constructed) to the auto-send target, the
 * chosen sector as reinforcement or its own bunker, through SendTroopsCommand.
 */
namespace Manager.Controller.Send
{
    using System.Collections.Generic;
    using System.Linq;
    using Manager.Entity.Scene.Types.Info;
    using Manager.Entity.Units;
    using Manager.Entity.Users.Troops;
    using Manager.Model;
    using Manager.Model.Entity;
    using Manager.Model.Senders;
    using Manager.Services.Accounts;
    using Manager.Services.Game.Troops;
    using Manager.Services.Tasks;
    using PureMVC.Interfaces;
    using CheckState = Manager.Model.WindowsSystem.CheckState;

    using global::Manager.Dependency;

    public class AutoSendTroopsCommand : BaseExtendedLogicCommand, IScheduleTask
    {
        private readonly ITroopsFilterService _troopsFilterService;

        public AutoSendTroopsCommand()
        {
            _troopsFilterService = DependencyResolver.Resolve<ITroopsFilterService>();
        }

        /// <summary>
        /// The run of the schedule.
        /// </summary>
        public void Execute()
        {
            InternalExecute(null);
        }

        protected override void InternalExecute(INotification notification)
        {
            var accounts = DependencyResolver.Resolve<IAccountsService>().Accounts
                .Where(a => a.AutoSendEnable && a.State == AccountState.Connected && (a.AutoSendToBunker || a.AutoSendBaseNote != null))
                .ToList();
            foreach (var account in accounts)
            {
                var kinds = (account.AutoSendTroopsKinds ?? new Dictionary<TroopsKindId, CheckState>())
                    .Where(k => k.Value == CheckState.Checked).Select(k => k.Key).ToList();
                var troops = _troopsFilterService.FilterTroops(account.Troops ?? new Troops(), kinds);
                if (troops.Count() == 0)
                    continue;

                var note = account.AutoSendBaseNote;
                SendNotification(CommandList.SEND_TROOPS, account.AutoSendToBunker
                    ? new SendTroopsCommandSender(GetType().Name, account.UserId, account.UserId, false, troops, null,
                        MapObjectTypeId.USER_OR_LOCATION, TroopsOrderId.Bunker, false)
                    : new SendTroopsCommandSender(GetType().Name, account.UserId, note.ID, note.IsLocation, troops, null,
                        note.IsRaidLocation ? MapObjectTypeId.RAID_LOCATION : MapObjectTypeId.USER_OR_LOCATION, TroopsOrderId.Reinforcement, false));
            }
        }
    }
}
