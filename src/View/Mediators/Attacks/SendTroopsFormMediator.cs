/*
 * Joins the send-troops window to the game: it shows the account's troops in both panels, the
 * known targets (the game server's notes on the map, and the sender's location or alliance city,
 * placed by the game server) and the account's generals; a change of
 * target switches the orders that the target allows; Send hands a SendTroopsCommandSender to
 * SendTroopsCommand and closes the window; the simulator shows the battle against the target's
 * known troops (the troops of the account there).
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Manager.Dependency;
using Manager.Entity;
using Manager.Entity.Generals;
using Manager.Entity.Map;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Units;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Helpers;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Extensions;
using Manager.Model.Senders;
using Manager.Model.Simulator;
using Manager.Services.Accounts;
using Manager.Requests.Locations;
using Manager.Requests.Map;
using Manager.Requests.Units;
using Manager.Services.Connection.GameServer;
using Manager.View.Attacks;
using Manager.View.Core;
using Manager.View.Users;
using Manager.View.WindowSystem;

namespace Manager.View.Mediators.Attacks
{
    public class SendTroopsFormMediator : BaseComponentMediator
    {
        public const string NAME = "SendTroopsFormMediator";

        public SendTroopsFormMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
        }

        private ISendTroopsForm Component => (ISendTroopsForm)ViewComponent;

        private AccountItem Account => Component.SelectedAccount;

        private SendTroopsFormSender Sender => ((BaseComponent)ViewComponent).LoadParameters as SendTroopsFormSender;

        protected override void InternalOnRegister()
        {
            Component.BaseNoteChanged += (s, e) => RefreshTarget();
            Component.TroopsCountChanged += (s, e) =>
                Component.RefreshMaxResourceCount(TranslatorViewModel.Current.CalculateResourceCount(Component.GetResultTroopsSector()));
            Component.SendClick += (s, e) => Send();
            Component.SimulatorClick += (s, e) => Simulate();

            Component.RobberyCounter = Account.RobberyCounter;
            Component.GeneralEnabled = StaticDataManager.Data?.GeneralsData?.GeneralTypeInfos != null;
            Component.SetGenerals(Generals());

            var notes = Targets(Account);
            var target = Sender?.TargetUserID ?? 0;
            if (target != 0 && notes.All(n => n.ID != target))
                notes.Add(Place(target));
            var home = notes.FirstOrDefault(n => n.ID == Account.UserId)?.MapPos;
            Component.SetTargets(notes, home == null ? Point.Empty : new Point(home.X, home.Y));
            Component.BaseNote = notes.FirstOrDefault(n => n.ID == target)
                ?? notes.FirstOrDefault(n => n.ID != Account.UserId);
            if (Sender != null && Sender.TroopsOrderId != TroopsOrderId.None)
                Component.TroopsType = Sender.TroopsOrderId;
            RefreshTarget();
        }

        /// <summary>
        /// The users' sectors that the game server notes on the map for the account.
        /// </summary>
        public static List<BaseNote> Targets(AccountItem account)
        {
            var notes = DependencyResolver.Resolve<GameServerClient>().Send<GetUserNotesResponse>("user-notes", null, account).UserNotes
                .Cast<BaseNote>().ToList();
            foreach (var note in notes)
                note.NoteTypeId = TargetObjectTypeId.SECTOR;
            return notes;
        }

        /// <summary>
        /// The location or alliance city of that id, as the game server gives it at its position.
        /// </summary>
        private BaseNote Place(int id)
        {
            var client = DependencyResolver.Resolve<GameServerClient>();
            var position = client.Send<GetLocationPositionResponse>("location-position", new GetLocationPositionRequest { ID = id }, Account);
            var at = new List<MapPos> { new MapPos { X = position.X, Y = position.Y } };
            var note = client.Send<MapResponse>("map/locations", new MapRequest { Coordinate = at }, Account).Locations.Single(l => l.ID == id);
            note.NoteTypeId = note.IsAllianceCity() ? TargetObjectTypeId.ALLIANCE_CITY : TargetObjectTypeId.MINE;
            return note;
        }

        /// <summary>
        /// The account's generals with their power and the minutes until each is free again.
        /// </summary>
        private List<GeneralViewModel> Generals()
        {
            var now = DependencyResolver.Resolve<IDateTimeService>().UtcNow;
            return (Account.GeneralsData?.GeneralCollection ?? new List<UserGeneralInfo>()).Select(g => new GeneralViewModel
            {
                Id = g.Id,
                BonusValue = g.GeneralPower(),
                RemainMinutes = g.DeadUntil.HasValue ? (DateHelper.TimestampToDateTimeBrowser(g.DeadUntil.Value) - now).TotalMinutes : 0
            }).ToList();
        }

        /// <summary>
        /// The orders that the target allows: only a return to the account's own sector; towers,
        /// alliance cities, storages and other locations by whom they belong to.
        /// </summary>
        private void RefreshTarget()
        {
            var note = Component.BaseNote;
            var own = note != null && note.OccupantUserId == Account.UserId;
            if (note == null || (note.IsUser && note.ID == Account.UserId))
                Component.TroopsTypeReturn();
            else if (note.IsUser)
                Component.TroopsTypeSector();
            else if (note.IsRaidLocation)
                Component.TroopsTypeRaidLocation(!own);
            else if (note.IsStorage)
                Component.TroopsTypeStorage(note.OccupantUserId == 0, own);
            else if (note.NoteTypeId == TargetObjectTypeId.TOWER)
                Component.TroopsTypeTower(own);
            else if (note.NoteTypeId == TargetObjectTypeId.ALLIANCE_CITY)
                Component.TroopsTypeAllianceCity(own);
            else
                Component.TroopsTypeLocation(own);

            Component.RefreshTroopsAttack(Account.Troops, null, Sender?.SelectedTroops);
            Component.RefreshTroopsDeff(Account.Troops, null, Sender?.SelectedTroops);
        }

        /// <summary>
        /// The battle of the chosen troops against the target's known troops: those of the account
        /// that stands there (none when it is not one of the accounts).
        /// </summary>
        private void Simulate()
        {
            var defender = DependencyResolver.Resolve<IAccountsService>().Accounts
                .FirstOrDefault(a => a.UserId == Component.BaseNote?.ID && a.UserId != Account.UserId)?.Troops ?? new Troops();
            Component.RefreshTroopsLosses(Simulator.Calculate(Component.GetResultTroopsSector(), defender));
        }

        private void Send()
        {
            var target = Component.BaseNote;
            if (target == null)
                return;
            var sender = new SendTroopsCommandSender(NAME, Account.UserId, target.ID, target.IsLocation,
                Component.GetResultTroopsSector(), Component.GetResultTroopsBunker(),
                target.IsRaidLocation ? MapObjectTypeId.RAID_LOCATION : MapObjectTypeId.USER_OR_LOCATION,
                Component.TroopsType, Component.SendFast, Component.SendCaravansBeforeAttack, Component.ReturnOccupationAfterAttack);
            if (Component.UseGenerals && Component.SelectedGeneral != null)
                sender.GeneralIds = new List<int> { Component.SelectedGeneral.Id };

            Component.EnableControls(false);
            Facade.SendNotification(CommandList.SEND_TROOPS, sender);
            Component.CloseSafely();
        }
    }
}
