/*
 * Lists the resource places around the account's map position and its own resource locations, and
 * sends scouting, occupation and reinforcement orders to them. Registration hooks tab, grid and
 * account events. An account change forces `dirtyData` true, so `InitLocations` and
 * `InitOwnLocations` both load. The location service answers through callbacks:
 * `ReceiveResultHandler` merges or builds the rows, filters them, publishes them to the tab and
 * then fills the indicator and the occupation cache. Order handlers read the first selected row
 * and hand its id to the troops widget or the survey service.
 */
using Manager.Common;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Entity.Location;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Model.Core;
using Manager.Model.Entity;
using Manager.Services.Core;
using Manager.Services.Zalsalin;
using Manager.Services.Settings;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.View.Map
{
    public class MapTabLocationsMediator : BaseComponentMediator
    {
        public static string NAME = "MapTabLocationsMediator";
        private readonly ISettingsService _settingsService;
        private MapTabLocations _tab;
        /// <summary>
        /// Set from the tab's `InitDataHandler` and forced true on account change; both loaders
        /// return early while it is false.
        /// </summary>
        private bool dirtyData = true;

        public MapTabLocationsMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
        }

        private IMapForm Component => ((IMapForm)this.ViewComponent);
        /// <summary>
        /// Resolved from the form on first use and cached afterwards.
        /// </summary>
        private MapTabLocations Tab => _tab ?? (_tab = Component.TabLocations);

        protected override void InternalOnRegister()
        {
            Tab.ComponentLoad += ComponentLoad;
            Tab.InitDataHandler += InitDataHandler;

            Component.AccountsSelectedIndexChanged += Component_AccountsSelectedIndexChanged;

            Tab.ContextMenuOpening += Tab_ContextMenuOpening;

            Tab.SendIntellegence += Tab_SendIntellegence;

            Tab.SendOccupation += Tab_SendOccupation;

            Tab.SendReinforcement += Tab_SendReinforcement;

            Tab.ContextOwnLocationsMenuOpening += Tab_ContextOwnLocationsMenuOpening;

            Tab.SendReinforcementOwnLocation += Tab_SendReinforcementOwnLocation;

            Tab.GetResources += Tab_GetResources;

            this.Tab.MapGrid.ColumnsChanged += MapGridColumnsChanged;
        }

        public override IEnumerable<string> ListNotificationInterests => new List<string>();


        protected override void InternalHandleNotification(INotification notification)
        {
        }

        private void ComponentLoad(object sender, EventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// Loads the places around the account and its own locations.
        /// </summary>
        private void InitData()
        {
            InitLocations();
            InitOwnLocations();
        }

        /// <summary>
        /// The account's own position, which the places are searched around.
        /// </summary>
        private void UpdateOwnLocations()
        {
            Service.Location.UpdateMainLocation(Component.Context.Account);
        }

        private int MapRadius => Tab.MapRadius;

        private void InitDataHandler(object sender, ResultEventArgs<bool> e)
        {
            this.dirtyData = e.Result;
        }

        private void Component_AccountsSelectedIndexChanged(object sender, EventArgs e)
        {
            this.dirtyData = true;
            // Both loaders check `dirtyData` before they start, and neither clears it, so both run
            // once the flag is raised.
            this.InitLocations();
            this.InitOwnLocations();
        }

        private void InitLocations()
        {
            if (!dirtyData)
            {
                return;
            }

            // Own locations are refreshed before the surrounding area is requested.
            UpdateOwnLocations();
            CoreLogger.LogDebug(NAME, "InitLocations");
            Service.Location.LoadAround(
                Component.Context.Account.Id,
                Component.MapCurrentCoordinate,
                MapRadius, rs =>
                {
                    ReceiveResultHandler(rs.Result);
                });
        }

        /// <summary>
        /// Only notes that are not own, not in a scanned state and carry no reward become rows.
        /// </summary>
        private void ReceiveResultHandler(IList<LocationNote> notes)
        {
            CoreLogger.LogDebug(NAME, "LocationLoadResultReceive");
            notes = notes.Where(n => !n.IsOwn() && n.ScanState == false && n.Reward == null).ToList();
            // The current account model wins; the context account is used only when it is null.
            var account = Component.Contexts.Account.Current.Model ?? Component.Context.Account;
            var items = new List<LocationVO>();
            // A grid that already holds results is merged into instead of rebuilt.
            if (Component.MapTabLocations.MapGrid.Results != null)
                items = UpdateItems(notes, Component.MapTabLocations.MapGrid.Results);
            else
                items = CreateItems(notes);

            // In Zalsalin mode, with own-tower-only set or tier 0, only rows at distance 0 or 1
            // survive.
            if (ZalsalinCore.Current.IsZalsalin && (Component.Context.ShowOnlyOwnTower || ZalsalinCore.Current.Tier.IsTier0()))
            {
                items = items.Where(q => q.Distance < 2).ToList();
            }
            Tab.Data = items.OrderBy(a => a.Distance);
            UpdateCurrentInfo(account, items);
            GetOccupationInfo(items, account);
        }
        private List<LocationVO> CreateItems(IList<LocationNote> notes)
        {
            return notes.Select(a => LocationVO.FromItem(a)).ToList();
        }
        /// <summary>
        /// Keeps the existing rows that a note names (the places of this account and radius),
        /// updates them from their note, then appends new rows for the other notes.
        /// </summary>
        private List<LocationVO> UpdateItems(IList<LocationNote> notes, List<LocationVO> from)
        {
            List<LocationVO> result = from.Where(q => notes.Any(n => n.Target == q.Id)).ToList();

            notes.Where(n => from.Any(q => q.Id == n.Target))
                .ToList()
                .ForEach(a =>
                { result.First(b => b.Id == a.Target).Update(a); });

            var items = notes
                .Where(n => from.All(q => q.Id != n.Target))
                .Select(n => LocationVO.FromItem(n))
                .ToList();

            if (items.Any())
            {
                result = result.Concat(items).ToList();
            }

            return result;
        }

        /// <summary>
        /// First handles an empty list, then looks for the row whose coordinates sit at distance 0
        /// from the account's main location.
        /// </summary>
        private void UpdateCurrentInfo(AccountItem account, List<LocationVO> items)
        {
            Component.Invoke(_ =>
            {
                if (items == null || items.Count == 0)
                {
                    Tab.MapIndicator.Caption = "Scan map to contniue";
                    return;
                }

                var item = items.FirstOrDefault(q => CoreUtility.MapDistance(account.MainLocation.Coordinate, q.Coordinates) == 0);

                if (item == null)
                {
                    Tab.MapIndicator.Caption = "Current place is unknown.\r\nScan map to continue";
                    return;
                }

                Tab.MapIndicator.Message = string.IsNullOrWhiteSpace(item.Occupation) ? "Free place" : $"Oocupied by {item.Occupation}";

                var units = GetUnitsInfo(item.Id, account);

                Tab.MapIndicator.Caption = string.IsNullOrWhiteSpace(units) ? "No own units" : units;
            });
        }

        /// <summary>
        /// Counts the cached troops whose `BeginTargetId` equals the row id, by unit class. Null
        /// means there are no cached troops or none at that target, and the caller then shows "No
        /// own units".
        /// </summary>
        private string GetUnitsInfo(int targetId, AccountItem account)
        {

            var troops = CoreCache.Current.TroopsItem;
            var units = troops?.Units.Where(u => u.BeginTargetId == targetId).ToList();

            if (units == null || units.Count == 0)
            {
                return null;
            }

            var infantries = units.OfType<Entity.Units.Infantry>().Count();
            var archers = units.OfType<Entity.Units.Archer>().Count();
            var cavalries = units.OfType<Entity.Units.Cavalry>().Count();
            var siege = units.OfType<Entity.Units.SiegeUnitBase>().Count();
            var captains = units.OfType<Entity.Units.Captain>().Count();

            // Each part after infantry carries its own leading comma. For example, 2 infantry and
            // 1 captain give "Infantry: 2, Captains: 1".
            return (infantries > 0 ? $"Infantry: {infantries}" : string.Empty) +
                    (archers > 0 ? $", Archers: {archers}" : string.Empty) +
                    (cavalries > 0 ? $", Cavalries: {cavalries}" : string.Empty) +
                    (siege > 0 ? $", Siege units: {siege}" : string.Empty) +
                    (captains > 0 ? $", Captains: {captains}" : string.Empty);
        }

        private void GetOccupationInfo(List<LocationVO> items, AccountItem account)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            // The context account's main location is preferred over the one passed in.
            var location = Component.Context.Account?.MainLocation ?? account.MainLocation;
            var item = items.FirstOrDefault(q => CoreUtility.MapDistance(location.Coordinate, q.Coordinates) == 0);

            // Stores the creation time of the tile at the main location in the shared cache, or a
            // placeholder when no row sits there.
            CoreCache.Current.ResourceLocationInfo = item != null ? item.CreateDateString : "xx:xx:xx";
            Tab.GetOccupationInfo(items);
        }

        private void Tab_ContextMenuOpening(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            // The id is read only so it can be logged; the busy flag is set on the same first
            // selected row.
            int TargetId = Tab.SelectedLocations[0].Id;
            CoreLogger.LogInfo(NAME, "Selected lacation ID: {0}", TargetId);
            Component.Invoke(_ =>
            {
                Tab.SelectedLocations[0].IsBusy = true;
            });
        }

        /// <summary>
        /// True only when the location lies at map distance 0 from the account's main location.
        /// </summary>
        private bool IsMyLocation(LocationVO location, AccountItem account)
        {
            return 0 == CoreUtility.MapDistance(account.MainLocation.Coordinate, location.Coordinates);
        }

        private void Tab_SendIntellegence(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            // The id is captured before the invoke, so the request targets the row selected when
            // the event fired.
            int TargetId = Tab.SelectedLocations[0].Id;
            Component.Invoke(_ =>
            {
                Service.FieldSurvey.SendIntellegence(Component.Context.Account.Id, TargetId);
            });
        }

        private void Tab_SendOccupation(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            // `SendTroops` reads the selection again inside the invoke, at the time the call runs.
            Component.Invoke(_ =>
            {
                SendTroops(TroopsOrderId.Occupation);
            });
        }

        private void Tab_SendReinforcement(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            Component.Invoke(_ =>
            {
                SendTroops(TroopsOrderId.Reinforcement);
            });
        }

        /// <summary>
        /// Takes the first selected row; callers return early on an empty selection, so index 0
        /// exists.
        /// </summary>
        private void SendTroops(TroopsOrderId troopsOrderId)
        {
            int targetId = Tab.SelectedLocations[0].Id;
            R.TRM.Troops.SendTroopsWidget(troopsOrderId, targetId);
        }

        private void InitOwnLocations()
        {
            if (!dirtyData)
            {
                return;
            }

            CoreLogger.LogDebug(NAME, "InitOwnLocations");
            Service.Location.LoadOwn(Component.Context.Account.Id, OwnLocationsReceived);
        }

        private void OwnLocationsReceived(List<Location> list)
        {
            // Keeps only the four listed location types and drops any location named "Alliance
            // Centre".
            List<Location> ownLocations = list.Where(a => a.Name != "Alliance Centre" && (a.Type == LocationType.Foundlings || a.Type == LocationType.Forest || a.Type == LocationType.Hill_Level_1 || a.Type == LocationType.Plains)).ToList();
            Tab.RefreshOwnLocations(ownLocations);
        }

        private void Tab_ContextOwnLocationsMenuOpening(object sender, EventArgs e)
        {
            if (Tab.OwnSelectedLocations.Length == 0)
            {
                return;
            }

            int targetId = Tab.OwnSelectedLocations[0].Id;
            CoreLogger.LogInfo(NAME, "Selected own lacation ID: {0}", targetId);
            Component.Invoke(_ =>
            {
                Tab.OwnSelectedLocations[0].IsBusy = true;
            });
        }

        private void Tab_GetResources(object sender, ResultEventArgs<Location> e)
        {
            Component.Invoke(_ =>
            {
                // The selection is checked inside the invoke because the event's own `Location`
                // argument is not used.
                if (Tab.OwnSelectedLocations.Length == 0)
                {
                    return;
                }

                var location = Tab.OwnSelectedLocations[0];
                // Another component may veto the request; without an answer the request goes
                // ahead.
                if (!CanSendResources(location, Component.Context.Account))
                {
                    return;
                }

                // Broadcasts the selected own location so a listener can collect its resources.
                Component.Messenger.Send(NotificationNames.MAP_TAB_OWN_LOCATIONS_GET_RESOURCES, location);
            });
        }

        private bool CanSendResources(Location location, AccountItem account)
        {
            // The notification name embeds the location id, so only a listener for that id
            // answers. A null reply means no decision and counts as allowed; any other reply is
            // cast to bool and would throw if it is not one.
            var processed = Component.Messenger.Send<object>(string.Format(NotificationNames.RESOURCES_QUERY_DECISION_FOR_RESOURCES_LOCATION, location.Id), account);

            return processed != null ? (bool)processed : true;
        }

        private void Tab_SendReinforcementOwnLocation(object sender, EventArgs e)
        {
            if (Tab.OwnSelectedLocations.Length == 0)
            {
                return;
            }

            // Captured before the invoke, like the scouting target, so a later change of selection
            // does not redirect the order.
            int TargetId = Tab.OwnSelectedLocations[0].Id;
            CoreLogger.LogInfo(NAME, "Selected own lacation ID: {0}", TargetId);
            Component.Invoke(_ =>
            {
                R.TRM.Troops.SendTroopsWidget(TroopsOrderId.Reinforcement, TargetId);
            });
        }

        private void RefreshGridColumns()
        {
            // Saves the grid's column layout. The alliance city tab writes the same `MapColumns`
            // key, so whichever grid changes last sets the stored layout.
            Service.Settings.Set(SettingNames.MapColumns, Component.MapTabLocations.MapGrid.ItemsTypeString);
        }
        private void MapGridColumnsChanged(object sender, EventArgs e)
        {
            RefreshGridColumns();
        }
    }
}
