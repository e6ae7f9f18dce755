/*
 * Lists stored village locations for the selected account in a map tab and keeps that list in step
 * with storage data. When the host form loads, a tab is created and added, its order and
 * context-menu events are wired, and data loads right away only if the tab page is active. Loading
 * asks the storage service for location notes; the callback keeps only villages, wraps them,
 * attaches the selected account's troops at each position and hands the list to the tab. A
 * storage-changed notification or an account switch repeats that load, and a settings change
 * refreshes the grid columns.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Dependency;
using Manager.Entity.Global.Events;
using Manager.Entity.Location;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.Services.Core;
using Manager.Services.Game.Map;
using Manager.Services.Game.Storages;
using Manager.Services.Game.Troops;
using Manager.Services.Settings;
using Manager.View.Core;
using Manager.View.WindowSystem;
using Core.Localisation;
using PureMVC.Interfaces;

#endregion

namespace Manager.View.Map
{
    /// <summary>
    /// Mediator that binds the map form to the storage tab; it owns the tab it creates and uses
    /// services resolved once in the constructor.
    /// </summary>
    public class MapTabStorageMediator : BaseComponentMediator
    {
        public static string NAME = "MapTabStorageMediator";

        private readonly IStorageService _storageService;
        private readonly ISettingsService _settingsService;

        /// <summary>
        /// Stays null until ComponentLoad creates it; UpdateCurrentInfo and the context-menu
        /// handler dereference it, so they depend on that load having run.
        /// </summary>
        private MapTabStorage _tab;
        private bool dirtyData = true;


        public MapTabStorageMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
            _storageService = DependencyResolver.Resolve<IStorageService>();
        }

        private IMapForm Component => (IMapForm)ViewComponent;

        private AccountItem SelectedAccount => Component.SelectedAccount;

        private IMapService _mapService => DependencyResolver.Resolve<IMapService>();

        private readonly TroopsService _troopsService = new TroopsService();

        /// <summary>
        /// The storages tab page is the one the window shows.
        /// </summary>
        private bool IsActiveTabPage => (_tab.Parent as TabPage)?.Parent is TabControl tabs && tabs.SelectedTab == _tab.Parent;

        /// <summary>
        /// One village at a time takes an order.
        /// </summary>
        private void InitMapGrid(DataGridView grid)
        {
            grid.MultiSelect = false;
        }

        /// <summary>
        /// Loads the villages and the account's own locations.
        /// </summary>
        private void InitData()
        {
            InitLocations();
            InitOwnLocations();
        }

        /// <summary>
        /// A free village next to the account's own position.
        /// </summary>
        private bool CheckNeighbourVillage(LocationVO item)
        {
            var home = SelectedAccount?.MainLocation?.Coordinate;
            return home != null && CoreUtility.MapDistance(home, item.Location.Position) <= 1;
        }

        private MapTabStorage Tab => (MapTabStorage)_tab;

        #region Methods

        /// <summary>
        /// Only the load event is hooked here because the tab itself is built in ComponentLoad; the
        /// grid setup runs on the form's own grid.
        /// </summary>
        protected override void InternalOnRegister()
        {
            Component.ComponentLoad += ComponentLoad;
            InitMapGrid(Component.Grid);
        }

        /// <summary>
        /// All map-tab panel notifications are subscribed, but only StorageDataChanged is acted on;
        /// any other name falls through the switch.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests => MapTabPanelNotifications.Values;

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case MapTabPanelNotifications.StorageDataChanged:
                    InitLocations();
                    break;

            }
        }

        private void ComponentLoad(object sender, EventArgs e)
        {
            // A new tab is built each time the load event fires, and every handler below is
            // attached to that instance.
            _tab = new MapTabStorage();
            Component.AddTab(_tab);
            _tab.AccountChanged += InitDataHandler;
            _tab.SendAttack += Tab_SendAttack;
            _tab.SendOccupation += Tab_SendOccupation;
            _tab.SendIntelligence += Tab_SendIntelligence;
            _tab.SendReinforcement += Tab_SendReinforcement;
            _tab.SendReturn += Tab_SendReturn;
            Component.AccountsSelectedIndexChanged += Component_AccountsSelectedIndexChanged;
            _tab.ContextMenuOpening += Tab_ContextMenuOpening;
            // Any column-visibility change in settings triggers a column refresh for the currently
            // selected account.
            _settingsService.GridColumnsVisibilityChanged += MapGridColumnsChanged;
            // Data is loaded immediately only when this tab page is visible; otherwise it waits
            // for the tab's AccountChanged event.
            if (IsActiveTabPage)
            {
                InitData();
            }
        }
        private void InitDataHandler(object sender, ResultEventArgs<bool> e)
        {
            // A false flag means the account change needs no reload.
            if (e.Data)
            {
                InitData();
            }
        }


        private void Component_AccountsSelectedIndexChanged(object sender, EventArgs e)
        {
            InitLocations();
        }

        private void InitLocations()
        {

            // The notes are delivered to ReceiveResultHandler, which builds the list and pushes it
            // to the tab.
            _storageService.GetLocations(ReceiveResultHandler);
        }


        private void ReceiveResultHandler(IList<LocationNote> notes)
        {
            var items = CreateItems(notes);
            UpdateCurrentInfo(SelectedAccount, items);
        }

        private List<LocationVO> CreateItems(IList<LocationNote> notes)
        {
            // Passing null makes UpdateItems return a fresh list instead of merging into an
            // existing one.
            return UpdateItems(notes, null);
        }

        private List<LocationVO> UpdateItems(IList<LocationNote> notes, List<LocationVO> from)
        {
            // Notes of any type other than village are dropped, and each remaining note becomes a
            // new LocationVO.
            var tmp = notes.Where(n => n.LocationType == LocationType.Village).Select(n => new LocationVO(n)).ToList();

            if (from == null)
            {
                return tmp;
            }

            // Iterates over a copy because entries are removed from the list during the loop.
            // Example: the list holds ids 1, 2, 3 and the notes hold 2, 3, 4; id 1 is removed
            // here, 2 and 3 are updated in place and 4 is appended, giving 2, 3, 4.
            foreach (var oldItem in from.ToArray())
            {
                var loc = tmp.FirstOrDefault(n => n.Location.Id == oldItem.Location.Id);
                if (loc == null)
                {
                    from.Remove(oldItem);
                }
            }
            foreach (var newItem in tmp)
            {
                var loc = from.FirstOrDefault(n => n.Location.Id == newItem.Location.Id);
                if (loc == null)
                {
                    from.Add(newItem);
                }
                else
                {
                    // Existing entries keep their identity and take the new values through Update.
                    loc.Update(newItem);
                }
            }
            // The final filter checks the village type again on the wrapped location and returns a
            // new list rather than the one passed in.
            return from.Where(q => q.Location.LocationType == LocationType.Village).ToList();
        }

        private void UpdateCurrentInfo(AccountItem account, List<LocationVO> items)
        {

            // With no selected account the items reach the tab without troop data.
            if (account != null)
            {
               foreach (var it in items)
               {
                    // Troops are looked up per village by its coordinates and the account's Uuid,
                    // which is one storage call per item.
                    it.Location.Troops = _storageService.StorageTroopsInLocation(it.Location.Position.X, it.Location.Position.Y, account.Uuid);
               }
            }
            _tab.AddValueList(items);
        }

        /// <summary>
        /// Returns the empty-info text when the account has no troops id for the target, when no
        /// own troops match that id, or when the foreign-troops text is null or empty; otherwise it
        /// returns that text.
        /// </summary>
        private string GetUnitsInfo(int targetId, AccountItem account)
        {
            var troopsId = _mapService.GetTroopsId(account, targetId);
            if (troopsId == null)
            {
                return MapLocalisation.MapFieldStorageInfoEmpty;
            }
            var ownTroops = _troopsService.Troops.TroopsList.FirstOrDefault(t => t.Id == troopsId);
            if (ownTroops == null)
            {
                return MapLocalisation.MapFieldStorageInfoEmpty;
            }
            var info = _troopsService.GetForeignTroopsInformation(ownTroops, targetId);
            info = string.IsNullOrEmpty(info) ? MapLocalisation.MapFieldStorageInfoEmpty : info;
            return info;
        }

        /// <summary>
        /// Only occupied villages belonging to the account are touched. Each one gets its chief and
        /// servant counts from its units and is flagged when any of its attacks is an occupation
        /// attack; the flag is set to true here and never cleared.
        /// </summary>
        private void GetOccupationInfo(List<LocationVO> items, AccountItem account)
        {
            foreach (var locationVO in items.Where(i => LocationOccupied(i) && IsMyLocation(i, account)))
            {
                var info = SoftUnit.ChiefWithServants(locationVO.Location.Units);
                locationVO.ChiefServants.Value = info[SoftUnit.CHIEF];
                locationVO.Servants.Value = info[SoftUnit.SERVANTS];

                var target = locationVO.Location.Attack.FirstOrDefault(i => i.AttackType == AttackType.OccupationAttack);
                if (target != null)
                {
                    locationVO.HasOccupation = true;
                }
            }
        }


        /// <summary>
        /// The sender is the row's LocationVO; any other sender leaves the current menu as it is.
        /// </summary>
        private void Tab_ContextMenuOpening(object sender, EventArgs e)
        {
            var item = sender as LocationVO;
            if (item == null)
            {
                return;
            }
            item.IsMyLocation = IsMyLocation(item, SelectedAccount);
            item.LocationNoCaptureTown = !item.NoCaptureMessege.Visible;
            Tab.ContextMenuStrip = null;
            // Occupied villages are matched in order: the account's own, then the current
            // player's, then anyone else's, which gets the friendly strip. Unoccupied villages get
            // the neighbour strip when CheckNeighbourVillage is true and the wild strip otherwise.
            if (LocationOccupied(item))
            {
                if (item.IsMyLocation)
                {
                    Tab.ContextMenuStrip = LocationVO.MyVillageMenuStrip;
                }
                else if (TroopsService.IsCurrentPlayer(item.PlayerId))
                {
                    Tab.ContextMenuStrip = LocationVO.MyVillageMenuStrip;
                }
                else
                {
                    Tab.ContextMenuStrip = LocationVO.FriendlyMenuStrip;
                }
            }
            else
            {
                var player = CheckNeighbourVillage(item);
                Tab.ContextMenuStrip = player
                                           ? LocationVO.NeighbourVillageMenuStrip
                                           : LocationVO.WildVillageMenuStrip;
            }
        }

        /// <summary>
        /// All three conditions are required. For example, a village with units but a PlayerId of 0
        /// counts as unoccupied.
        /// </summary>
        private bool LocationOccupied(LocationVO location)
        {
            return location.Location.Units.Count > 0 &&
                   location.PlayerId != 0 && !string.IsNullOrEmpty(location.PlayerName.Value);
        }

        /// <summary>
        /// True when the location's player is the current player or its castle id matches one of
        /// the account's castles; with no account only the first test counts.
        /// </summary>
        private bool IsMyLocation(LocationVO location, AccountItem account)
        {
            var result = TroopsService.IsCurrentPlayer(location.PlayerId);
            if (result)
            {
                return true;
            }
            result = account != null && account.Castles.Any(c => c.Id == location.CastleId);
            return result;
        }


        /// <summary>
        /// Attack, occupation and scouting all go through SendTroops and differ only in the order
        /// id.
        /// </summary>
        private void Tab_SendAttack(object sender, EventArgs e)
        {
            SendTroops(TroopsOrderId.Attack);
        }

        private void Tab_SendOccupation(object sender, EventArgs e)
        {
            SendTroops(TroopsOrderId.Occupation);
        }

        private void Tab_SendIntelligence(object sender, EventArgs e)
        {
            SendTroops(TroopsOrderId.Intelligence);
        }

        /// <summary>
        /// Sends the order for the village the menu was opened on to the game server, with the
        /// given troops or else all the account's troops, and reloads the villages.
        /// </summary>
        private void SendTroops(TroopsOrderId troopsOrderId, Troops troops = null)
        {
            var village = Tab.SelectedLocation;
            var account = SelectedAccount;
            if (village == null || account == null)
            {
                return;
            }
            Facade.SendNotification(CommandList.SEND_TROOPS, new SendTroopsCommandSender(NAME, account.UserId, village.Location.Id, true,
                troops ?? account.Troops, null, MapObjectTypeId.USER_OR_LOCATION, troopsOrderId, false));
            Facade.SendNotification(MapTabPanelNotifications.StorageDataChanged);
        }

        /// <summary>
        /// Does nothing when no account is selected; otherwise the own locations arrive in
        /// OwnLocationsReceived, which passes only their ids to the tab.
        /// </summary>
        private void InitOwnLocations()
        {
            if (SelectedAccount == null)
            {
                return;
            }
            LocationsRepository.GetOwnLocations(OwnLocationsReceived);
        }

        private void OwnLocationsReceived(List<Location> list)
        {
            Tab.AddOwnLocations(list.Select(o => o.Id).ToList());
        }


        private void Tab_SendReinforcement(object sender, ResultEventArgs<Location> e)
        {
            var troops = FindLocationTroops(SelectedAccount, e.Data);
            if (troops != null && troops.Count() > 0)
            {
                SendTroops(TroopsOrderId.Reinforcement, troops);
            }
        }

        private void Tab_SendReturn(object sender, ResultEventArgs<Location> e)
        {
            var troops = FindLocationTroops(SelectedAccount, e.Data);
            if (troops != null && troops.Count() > 0)
            {
                SendTroops(TroopsOrderId.Return, troops);
            }
        }

        /// <summary>
        /// The troops that the account keeps at the given location's position.
        /// </summary>
        private Troops FindLocationTroops(AccountItem account, Location location)
        {
            return _storageService.StorageTroopsInLocation(location.Position.X, location.Position.Y, account.Uuid);
        }

        /// <summary>
        /// Column visibility is refreshed for the currently selected account, which is passed to
        /// the tab.
        /// </summary>
        private void RefreshGridColumns()
        {
            Tab.RefreshColumns(SelectedAccount);
        }

        private void MapGridColumnsChanged(object sender, EventArgs e)
        {
            RefreshGridColumns();
        }

        #endregion
    }
}
