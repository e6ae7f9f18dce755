/*
 * Connects the map form's tower tab to the PureMVC notification bus. Tab events become outgoing
 * notifications, and incoming notifications become tab data. The first tower batch after the rows
 * are marked dirty rebuilds the row list; later batches refresh the existing rows. Every batch
 * asks for tower info once per owner account. Control updates go through Component.BeginInvoke so
 * notification handlers can touch the form. Mutation runs in two steps: opening the menu validates
 * the selection and stores a dialog count, then the click sends the order, while Tab.IsExecuting
 * blocks further menus until a reply clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autofac;
using Manager.Common;
using Manager.Common.Config;
using Manager.Common.Enums;
using Manager.Common.Services.Time;
using Manager.Core.Notifications.Core;
using Manager.Dependency;
using Manager.Entity.Location;
using Manager.Entity.Location.World;
using Manager.Entity.Reports.Combat;
using Manager.Entity.Reports.Combat.Serializers;
using Manager.Entity.Scene.Types;
using Manager.Entity.UI;
using Manager.Entity.Users.Troops;
using Manager.Helper;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Services.Battle;
using Manager.Services.Battle.Serializers;
using Manager.Services.Configs;
using Manager.Services.Game.Resource;
using Manager.Services.Game.Troops;
using Manager.Services.Settings;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;
using ServiceStack.Text;
using Manager.Entity.Users;
using Manager.Entity.Units;
using Manager.Entity.Users.Cd;

namespace Manager.View.Map
{
    public partial class MapTabTowersMediator : BaseComponentMediator
    {
        /// <summary>
        /// Passed to the base constructor as this mediator's name.
        /// </summary>
        public static string NAME = "MapTabTowersMediator";
        private readonly ISettingsService _settingsService;
        private readonly IResourceHelperService _resourceHelperService;
        private MapTabTowers _tab;

        /// <summary>
        /// Reads the tab from the form on first use and caches it; InternalOnRegister also assigns
        /// _tab directly, so both paths hold the same object.
        /// </summary>
        private MapTabTowers Tab
        {
            get { return _tab ?? (_tab = Component.MapTabTowersTab); }
        }

        /// <summary>
        /// Own location picked in the tab. Tab_OwnLocationsSelected sets it and a MutateTroops
        /// reply clears it; the mutate click and the own-units toggle do nothing while it is null.
        /// </summary>
        private Location selectedLocation;
        /// <summary>
        /// While true, the next tower batch builds new rows instead of merging into the current
        /// ones; MapTowersReceived sets it false after the first rebuild.
        /// </summary>
        private bool dirtyData = true;

        /// <summary>
        /// Both services are resolved once here and kept for the mediator's lifetime.
        /// </summary>
        public MapTabTowersMediator(BaseComponent viewComponent)
            : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
            _resourceHelperService = DependencyResolver.Resolve<IResourceHelperService>();
        }

        /// <summary>
        /// A direct cast, so a view component that does not implement IMapForm throws
        /// InvalidCastException on first access.
        /// </summary>
        private IMapForm Component
        {
            get { return (IMapForm)ViewComponent; }
        }

        /// <summary>
        /// Wires every tab event to its handler when the mediator is registered; none of the
        /// handlers below run until this has happened.
        /// </summary>
        protected override void InternalOnRegister()
        {
            Component.Load += ComponentLoad;
            Component.AccountsSelectedIndexChanged += Component_AccountsSelectedIndexChanged;
            _tab = Component.MapTabTowersTab;
            _tab.InitMapData += InitDataHandler;
            _tab.MapRadiusChanged += Tab_MapRadiusChanged;
            _tab.FindMapTower += Tab_FindMapTower;
            _tab.SendIntellegence += Tab_SendIntellegence;
            _tab.SendOccupation += Tab_SendOccupation;
            _tab.SendReinforcement += Tab_SendReinforcement;
            _tab.SendReinforcementOwnLocation += Tab_SendReinforcementOwnLocation;
            _tab.OwnLocationsSelected += Tab_OwnLocationsSelected;
            _tab.ShowOwnUnitOnlyChanged += ShowOwnUnitOnlyChanged;
            _tab.TowerUserSelected += Tab_TowerUserSelected;
            _tab.LocationsMenuOpening += Tab_ContextOwnLocationsMenuOpening;
            _tab.SendResources += Tab_SendResources;
            _tab.ExportToCSV += Tab_ExportToCSV;
            _tab.MutateTroops += Tab_MutateTroopsClicked;
            _tab.MapGridColumnsChanged += MapGridColumnsChanged;

            _tab.ContextMainMenuOpening += Tab_ContextMainMenuOpening;
            _tab.MutateTroopsMenuOpening += Tab_MutateTroopsMenuOpening;
        }

        /// <summary>
        /// Only these names are routed to InternalHandleNotification.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests
        {
            get 
            {
                return new List<string>
                {
                    WorldNotes.GetLocationPosition,
                    MapNotes.GetMapTowers,
                    WorldNotes.GetOwnLocations,
                    UserNotes.GetTowerInfo,
                    WorldNotes.SendReinforcement,
                    WorldNotes.SendOccupation,
                    GeoNotes.GetAntigenMutations,
                    WorldNotes.GetResourceTransfer,
                    UserNotes.GetTroops,
                    UserNotes.GetAllOwnTroops,
                    WorldNotes.MutateTroops,
                    WorldNotes.CancelMutationOrders,
                    WorldNotes.GetLocationUnitSelectionNote
                };
            }
        }

        /// <summary>
        /// Each case casts notification.Body to the type its handler expects, so a body of another
        /// type throws InvalidCastException here.
        /// </summary>
        protected override void InternalHandleNotification(INotification notification)
        {
            // The tab's own requests go out under the names of their answers; only answers are handled.
            if (notification.Body is string || notification.Body is ChangeTroopsOfAntigenOrder)
                return;
            switch (notification.Name)
            {
                case WorldNotes.GetLocationPosition:
                    GetLocationPositionReceived((LocationNote)notification.Body);
                    break;
                case MapNotes.GetMapTowers:
                    MapTowersReceived((List<LocationNote>)notification.Body);
                    break;
                case WorldNotes.GetOwnLocations:
                    OwnLocationsReceived((List<Location>)notification.Body);
                    break;
                // These replies only clear IsExecuting, which reopens the menus that
                // HandleHelper.WarnIfNotMatch blocks while an order is pending.
                case UserNotes.GetTowerInfo:
                case WorldNotes.SendReinforcement:
                case WorldNotes.SendOccupation:
                    Tab.IsExecuting = false;
                    break;
                case GeoNotes.GetAntigenMutations:
                    UpdateMutationHistory((IList<AntigenMutation>)notification.Body);
                    break;
                case WorldNotes.GetResourceTransfer:
                    UpdateResourceTransferHistory((IList<ResourceTransfer>)notification.Body);
                    break;
                // A plain troop list is only displayed; the same handler with perform true treats
                // a MutateTroops reply as a finished order.
                case UserNotes.GetTroops:
                    UpdateUnits((List<Unit>)notification.Body, perform: false);
                    break;
                case UserNotes.GetAllOwnTroops:
                    UpdateAllTroops((List<Unit>)notification.Body);
                    break;
                case WorldNotes.MutateTroops:
                    UpdateUnits((List<Unit>)notification.Body, perform: true);
                    break;
                // Listed so the switch handles this name, but nothing is done with it.
                case WorldNotes.CancelMutationOrders:
                    break;
            }
        }

        /// <summary>
        /// Resets gridsInited so MapGridColumnsChanged ignores changes until RefreshGridColumns
        /// runs again. Only when tower rows already exist, they are cleared (to be reloaded) and the
        /// mobilizers counted again. Then the chosen account's position is asked, whose answer
        /// moves the box and loads its towers.
        /// </summary>
        private void ComponentLoad(object sender, EventArgs e)
        {
            gridsInited = false;
            if (Component.MapTabTowersTab.Data != null &&
                Component.MapTabTowersTab.Data.Any())
            {
                Tab.Data = null;
                RefreshMobilizers();
            }
            SendNotification(WorldNotes.GetLocationPosition, Tab.UuId);
        }

        /// <summary>
        /// Requests own locations and the chosen account's position, whose answer moves the box
        /// and loads its towers; the answers come back later as notifications, in any order.
        /// </summary>
        private void InitDataHandler(object sender, ResultEventArgs<bool> e)
        {
            InitOwnLocations();
            SendNotification(WorldNotes.GetLocationPosition, Tab.UuId);
        }

        /// <summary>
        /// A radius change does not reload towers; it re-requests tower info once per distinct
        /// owner among the current rows, e.g. five rows owned by two accounts send two
        /// notifications.
        /// </summary>
        private void Tab_MapRadiusChanged(object sender, EventArgs e)
        {
            if (Tab.Data == null ||
                Tab.Data.Any() == false)
            {
                return;
            }

            var group = Tab.Data.GroupBy(a => a.TowerAccountId).ToList();
            foreach (var groupItem in group)
            {
                SendNotification(WorldNotes.GetTowerInfo, groupItem.Key);
            }
        }

        private void Component_AccountsSelectedIndexChanged(object sender, EventArgs e)
        {
            dirtyData = true;
        }

        /// <summary>
        /// Counts the account's mobilizers among its units (Tab.AllTroops, from UpdateAllTroops).
        /// The sum treats null counts as 0: counts 3, null and 4 give 7, which stays enabled under
        /// a cap of 10 and is disabled at a cap of 7, because the check is strictly less than.
        /// </summary>
        private void RefreshMobilizers()
        {
            var units = (Tab.AllTroops ?? new List<Unit>())
                           .Where(u => u.TypeNo == UnitTypes.Mobilizer.JsonId)
                           .ToList();

            Tab.MobilizersCount = units
                .Sum(m => m.Count ?? 0.0);
            Tab.MobilizersMaxCount = (int)_settingsService.GetGlobalConfig().MaxMobilizerCount;
            Tab.MobilizersEnabled = Tab.MobilizersCount < Tab.MobilizersMaxCount;
        }

        /// <summary>
        /// Sends only the lower bounds XFrom and YFrom of the current box as the query.
        /// </summary>
        private void InitMapTowers()
        {
            SendNotification(GeoNotes.GetMapTowers, new MapTowerQueryVO
            {
                X = Tab.XFrom,
                Y = Tab.YFrom
            });
        }

        /// <summary>
        /// Ignores ids with no matching row. On the UI thread it selects the row's owner in the
        /// account combo by exact text; ObjectId is set only when that owner is found.
        /// </summary>
        private void Tab_FindMapTower(object sender, ResultEventArgs<int> e)
        {
            if (Tab.Data == null)
            {
                return;
            }

            var item = Tab.Data.FirstOrDefault(j => j.ObjectId == e.Result);
            if (item == null)
            {
                return;
            }

            Component.BeginInvoke(new Action(() =>
            {
                var idx = Component.AccountsComboBox.FindStringExact(item.Owner);
                if (idx >= 0)
                {
                    Component.AccountsComboBox.SelectedIndex = idx;
                    Tab.ObjectId = item.ObjectId;
                }
            }));
        }

        /// <summary>
        /// Notes carry the UuId of the tab that asked, so positions requested by other tabs are
        /// ignored here.
        /// </summary>
        private void GetLocationPositionReceived(LocationNote note)
        {
            if (!note.IsMyNote(Tab.UuId))
                return;

            var location = note.Body;
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                // The box is the position plus or minus the radius: XPos 100 with radius 10 gives
                // X from 90 to 110.
                Tab.XFrom = location.XPos - Tab.MapRadius;
                Tab.XTo = location.XPos + Tab.MapRadius;
                Tab.YFrom = location.YPos - Tab.MapRadius;
                Tab.YTo = location.YPos + Tab.MapRadius;

                // The moved box's towers replace the rows, asked once the box has moved.
                dirtyData = true;
                InitMapTowers();
            }));
        }

        /// <summary>
        /// A null list is ignored. Building the rows and sending the tower-info requests both run
        /// on the UI thread.
        /// </summary>
        private void MapTowersReceived(List<LocationNote> notes)
        {
            if (notes == null)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() =>
            {
                if (dirtyData)
                {
                    Tab.Data = CreateItems(notes);
                    dirtyData = false;
                }
                else
                {
                    Tab.Data = UpdateItems(notes, Tab.Data);
                }

                if (Tab.Data.Any())
                {
                    // One GetTowerInfo per distinct TowerAccountId, not per tower.
                    var group = Tab.Data.GroupBy(a => a.TowerAccountId).ToList();
                    foreach (var groupItem in group)
                    {
                        SendNotification(WorldNotes.GetTowerInfo, groupItem.Key);
                    }
                }
            }));
        }

        /// <summary>
        /// Builds one row per note. Null numbers become 0. IsOwnTower compares the owner id with
        /// the tab's account, and IsCapital is "Yes" when the owner's CapitalId equals this tower's
        /// id. Occupation and unit fields start empty. Owner and GroundType are dereferenced, so a
        /// note without either throws NullReferenceException.
        /// </summary>
        private List<MapTowerVO> CreateItems(List<LocationNote> notes)
        {
            return notes.Select(l => new MapTowerVO
            {
                ObjectId = l.Body.Id,
                X = l.Body.X,
                Y = l.Body.Y,
                XPos = l.Body.XPos,
                YPos = l.Body.YPos,
                Owner = l.Body.Owner.Name,
                Type = l.Body.GroundType.Name,
                Level = l.Body.Level ?? 0,
                Population = l.Body.Population ?? 0.0,
                Resources = l.Body.MaterialResource ?? 0.0,
                PositiveItem = l.Body.PositiveItem ?? 0.0,
                UpdateDate = l.Body.UpdateDate ?? 0,
                TowerAccountId = l.Body.Owner.Id,
                IsOwnTower = l.Body.Owner.Id == Tab.AccountId,
                IsOccupationTower = false,
                UnitCount = 0.0,
                UnitInfo = "",
                Culture = l.Body.CultureType,
                TowerPromotion = l.Body.TowerPromotionLevel ?? 0,
                GoldCostForOccupation = l.Body.GoldCostForOccupation ?? 0.0,
                EssenceCostForOccupation = l.Body.EssenceCostForOccupation ?? 0.0,
                IsCapital = l.Body.Owner.CapitalId == l.Body.Id ? "Yes" : "No",
                IsolationValueDefault = l.Body.IslationValue,
                AltarLevel = l.Body.AltarLevel ?? 0,
                BelozioPointPercent = l.Body.BelozioPointPercent ?? 0,
                CulturePopulation = l.Body.CulturePopulation ?? 0,

                IslationPercentForTower = l.Body.IslationPercentForTower ?? 0,
                IslationPercentForPosition = l.Body.IslationPercentForPosition ?? 0,
                IslationValue1 = l.Body.IslationValue1 ?? 0,
                IslationValue2 = l.Body.IslationValue2 ?? 0,
                IslationValue3 = l.Body.IslationValue3 ?? 0,

                ConquestValue1 = l.Body.ConquestValue1 ?? 0,
                ConquestValue2 = l.Body.ConquestValue2 ?? 0,
                ConquestBelozioPointPercent = l.Body.ConquestBelozioPointPercent ?? 0
            }).ToList();
        }

        /// <summary>
        /// Keeps the existing rows in their order and changes those same objects in place. Notes
        /// whose id has no row are dropped, so new towers appear only after a rebuild. Rows matched
        /// by id get every location field refreshed but keep their occupation and unit data.
        /// </summary>
        private List<MapTowerVO> UpdateItems(List<LocationNote> notes, List<MapTowerVO> from)
        {
            return from.Select(k =>
                {
                    var item = notes.FirstOrDefault(d => d.Body.Id == k.ObjectId);
                    if (item != null)
                    {
                        k.X = item.Body.X;
                        k.Y = item.Body.Y;
                        k.XPos = item.Body.XPos;
                        k.YPos = item.Body.YPos;
                        k.Owner = item.Body.Owner.Name;
                        k.Type = item.Body.GroundType.Name;
                        k.Level = item.Body.Level ?? 0;
                        k.Population = item.Body.Population ?? 0.0;
                        k.Resources = item.Body.MaterialResource ?? 0.0;
                        k.PositiveItem = item.Body.PositiveItem ?? 0.0;
                        k.UpdateDate = item.Body.UpdateDate ?? 0;
                        k.TowerAccountId = item.Body.Owner.Id;
                        k.IsOwnTower = item.Body.Owner.Id == Tab.AccountId;
                        k.Culture = item.Body.CultureType;
                        k.TowerPromotion = item.Body.TowerPromotionLevel ?? 0;
                        k.GoldCostForOccupation = item.Body.GoldCostForOccupation ?? 0.0;
                        k.EssenceCostForOccupation = item.Body.EssenceCostForOccupation ?? 0.0;
                        k.IsCapital = item.Body.Owner.CapitalId == item.Body.Id ? "Yes" : "No";
                        k.IsolationValueDefault = item.Body.IslationValue;

                        k.AltarLevel = item.Body.AltarLevel ?? 0;
                        k.BelozioPointPercent = item.Body.BelozioPointPercent ?? 0;
                        k.CulturePopulation = item.Body.CulturePopulation ?? 0;
                        k.IslationPercentForTower = item.Body.IslationPercentForTower ?? 0;
                        k.IslationPercentForPosition = item.Body.IslationPercentForPosition ?? 0;
                       k.IslationValue1 = item.Body.IslationValue1 ?? 0;
                        k.IslationValue2 = item.Body.IslationValue2 ?? 0;
                        k.IslationValue3 = item.Body.IslationValue3 ?? 0;

                        k.ConquestValue1 = item.Body.ConquestValue1 ?? 0;
                        k.ConquestValue2 = item.Body.ConquestValue2 ?? 0;
                        k.ConquestBelozioPointPercent = item.Body.ConquestBelozioPointPercent ?? 0;
                    }
                    else
                    {
                        // A row missing from the new batch keeps its old location fields; only its
                        // occupation and unit info are reset.
                        k.IsOccupationTower = false;
                        k.UnitCount = 0.0;
                        k.UnitInfo = "";
                    }

                    return k;
                }).ToList();
        }

        /// <summary>
        /// Gives every row the same serialized troop report, differing only in the target id. The
        /// list is pushed to the tab only once the form has a window handle, because BeginInvoke
        /// throws InvalidOperationException without one.
        /// </summary>
        private void UpdateCurrentInfo(AccountItem account, List<MapTowerVO> items)
        {
            if (items == null ||
                items.Any() == false)
            {
                return;
            }

            foreach (var item in items)
            {
                item.UnitInfo = GetUnitsInfo(item.ObjectId, account);
            }

            if (Component.IsHandleCreated)
            {
                Component.BeginInvoke(new MethodInvoker(() => { Tab.Data = items; }));
            }
        }

        /// <summary>
        /// Builds a combat report with one soldier pile for each troop category above zero, e.g.
        /// Archers 50 and Knights 0 add only an archer pile. It then adds the account as defender
        /// at the target and returns the serialized text.
        /// </summary>
        private string GetUnitsInfo(int targetId, AccountItem account)
        {
            var serializer = new CombatReportXmlOperateSerializer(new CombatReportSerializerCallback(DependencyResolver.Resolve<IWorldMapService>()));
            var troops = ModelHelper.CreateTroops(account.Troops, Tab.MapSpeed, 0);

            if (troops.Archers > 0)
            {
                serializer.AddSoldierPile(troops.Archers, UnitTypes.Archer.Id, false);
            }

            if (troops.Knights > 0)
            {
                serializer.AddSoldierPile(troops.Knights, UnitTypes.Knight.Id, false);
            }

            if (troops.Militias > 0)
            {
                serializer.AddSoldierPile(troops.Militias, UnitTypes.Melee.Id, false);
            }

            if (troops.CloseCombatUnit > 0)
            {
                serializer.AddSoldierPile(troops.CloseCombatUnit, UnitTypes.CloseCombat.Id, false);
            }

            if (troops.RangeCombatUnit > 0)
            {
                serializer.AddSoldierPile(troops.RangeCombatUnit, UnitTypes.RangeCombat.Id, false);
            }

            if (troops.SpecialCombatUnit > 0)
            {
                serializer.AddSoldierPile(troops.SpecialCombatUnit, UnitTypes.SpecialCombat.Id, false);
            }

            if (troops.RangeCavalryUnit > 0)
            {
                serializer.AddSoldierPile(troops.RangeCavalryUnit, UnitTypes.RangeCavalry.Id, false);
            }

            if (troops.LightCavalryUnit > 0)
            {
                serializer.AddSoldierPile(troops.LightCavalryUnit, UnitTypes.LightCavalry.Id, false);
            }

            if (troops.HeavyCavalryUnit > 0)
            {
                serializer.AddSoldierPile(troops.HeavyCavalryUnit, UnitTypes.HeavyCavalry.Id, false);
            }

            serializer.AddDefender(new Player(account.PlayerId)
            {
                Name = account.Name,
                Troops = troops
            }, targetId, targetId);

            return serializer.Serialize();
        }

        /// <summary>
        /// Looks up the account's cooldown info by account name. For each row it keeps the entries
        /// whose PVParam1 parses to the tower id and whose type is an occupation type, then stores
        /// the longest RestTime: entries of 120 and 300 give 300. Rows without such entries keep
        /// their previous value.
        /// </summary>
        private void GetOccupationInfo(List<MapTowerVO> items, AccountItem account)
        {
            if (items == null ||
                items.Any() == false)
            {
                return;
            }

            var cdInfo = Tab.AccountsCdInfo[account.Name];
            foreach (var item in items)
            {
                // int.Parse throws FormatException when an entry's PVParam1 is not numeric.
                var ocupationCds = cdInfo.CPUCDList?.Where(a => int.Parse(a.PVParam1) == item.ObjectId)
                                         .Where(a => CpuCdTypeExtentions.GetAllOCPUCDTypes.Contains(a.CPUCDType))
                                         .ToList();
                if (ocupationCds != null &&
                    ocupationCds.Any())
                {
                    item.OccupationCDInSeconds = ocupationCds.Max(c => c.RestTime);
                }
            }

            if (Component.IsHandleCreated)
            {
                Component.BeginInvoke(new MethodInvoker(() => { Tab.Data = items; }));
            }
        }

        /// <summary>
        /// With no tower selected, it asks for this tab's location position, which moves the box
        /// and reloads towers, and the menu still opens. Otherwise the menu is cancelled while an
        /// order is executing.
        /// </summary>
        private void Tab_ContextMainMenuOpening(object sender, EventArgs e)
        {
            if (Tab.ObjectId == 0)
            {
                SendNotification(WorldNotes.GetLocationPosition, Tab.UuId);
            }
            else if (HandleHelper.WarnIfNotMatch(_tab.TowerContextMenu, Tab.IsExecuting == false,
                         UiHelper.GetResource(@"MAPTASK_EXECUTING")))
            {
                ((CancelEventArgs)e).Cancel = true;
            }
        }

        /// <summary>
        /// Only shows a message; no order is sent.
        /// </summary>
        private void Tab_SendIntellegence(object sender, EventArgs e)
        {
            UiHelper.ShowMessage("You will not use Agents from Resource Towers. To invest them use Towers' own Agent Hub");
        }

        private void Tab_SendOccupation(object sender, EventArgs e)
        {
            // Targets the tower currently selected in the tab.
            SendTroops(TroopsOrderId.Occupation, Tab.ObjectId);
        }

        private void Tab_SendReinforcement(object sender, EventArgs e)
        {
            SendTroops(TroopsOrderId.Reinforcement, Tab.ObjectId);
        }

        /// <summary>
        /// Only estimates the busy time for the chosen own location; nothing is sent. An account
        /// must be selected in the combo, or account.Troops throws NullReferenceException.
        /// </summary>
        private void Tab_SendReinforcementOwnLocation(object sender, ResultEventArgs<Location> e)
        {
            Location ownLocation = e.Result;
            AccountItem account = (AccountItem)Component.AccountsComboBox.SelectedItem;
            Troops units = ModelHelper.CreateTroops(account.Troops, Tab.MapSpeed, 0);
            if (units == null)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() =>
            {
                // The helper's result is divided by 3600 to give hours, with 5 * 60 passed as its
                // fourth argument.
                double busyHours =
                    (double)ModelHelper.CalculateBusyTime(Location.Eric.Position,
                        TransportationTasks.LocationTask, 5 * 60, units, ownLocation.Position) / 3600;

                // Shown busy time is at least one hour and rounded to two decimals: 5400 gives
                // 1.5, and 1800 gives 0.5, which becomes 1.0.
                Tab.BusyTime = Math.Round((busyHours < 1 ? 1.0 : busyHours), 2);
            }));
        }

        private void Tab_OwnLocationsSelected(object sender, ResultEventArgs<Location> e)
        {
            // Set before the queued UI work so that later handlers already see the new selection.
            selectedLocation = e.Result;
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                if (e.Result != null)
                {
                    Tab.LocationInfo = e.Result.DescriptionX5;
                    SendNotification(WorldNotes.GetLocationUnitSelection, new LocationIdNote
                    {
                        Body = e.Result.Id,
                        SenderId = Tab.UuId
                    });
                }
                else
                {
                    // A cleared selection empties the troop list and the selected troops.
                    Tab.LocationInfo = "Empty location";
                    Tab.TroopsData = new List<Unit>();
                    Tab.SelectedTroops = null;
                }
            }));
        }

        private void ShowOwnUnitOnlyChanged(object sender, ResultEventArgs<bool> e)
        {
            // Re-requests the unit selection with the own-units filter, but only when a location
            // is already selected.
            if (selectedLocation == null)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() =>
            {
                Tab.LocationInfo = selectedLocation.Description;
                SendNotification(WorldNotes.GetLocationUnitSelection, new LocationIdNote
                {
                    Body = selectedLocation.Id,
                    ShowOwnUnits = e.Result,
                    SenderId = Tab.UuId
                });
            }));
        }

        private void UpdateUnits(List<Unit> units, bool perform)
        {
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                // A mutation reply resets the location selection, ends the executing state and
                // reloads own locations.
                if (perform)
                {
                    selectedLocation = null;
                    Tab.OwnLocationData = null;
                    Tab.LocationInfo = "";
                    Tab.IsExecuting = false;
                    SendNotification(WorldNotes.GetOwnLocations, Tab.UuId);
                }
                else
                {
                    Tab.TroopsData = units;

                    if (_tab.AllTroopsMode)
                    {
                        // All-troops mode merges units by TypeNo into the first unit of each
                        // group, overwriting that unit's Count: Infantry units of 10 and 5 become
                        // one row of 15.
                        Tab.TroopsData = units.GroupBy(u => u.TypeNo)
                                              .Select(g =>
                                              {
                                                  var m = g.First();
                                                  m.Count = g.Sum(p => p.Count ?? 0);
                                                  return m;
                                              })
                                              .ToList();
                    }
                }
            }));
        }

        /// <summary>
        /// An empty list leaves the previous history on screen; a null list makes Any throw
        /// ArgumentNullException.
        /// </summary>
        private void UpdateMutationHistory(IList<AntigenMutation> antigenMutations)
        {
            if (antigenMutations.Any() == false)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() => { Tab.MutationHistoryData = antigenMutations; }));
        }

        /// <summary>
        /// Same rule as the mutation history: empty keeps the old data, and null throws.
        /// </summary>
        private void UpdateResourceTransferHistory(IList<ResourceTransfer> resourceTransfer)
        {
            if (resourceTransfer.Any() == false)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() => { Tab.ResourceTransferHistoryData = resourceTransfer; }));
        }

        private void Tab_TowerUserSelected(object sender, ResultEventArgs<List<Unit>> e)
        {
            // Leaves all-troops mode at once, before the queued UI update runs.
            _tab.AllTroopsMode = false;
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                AccountItem account = (AccountItem)Component.AccountsComboBox.SelectedItem;

                // When the list is empty, the Troops object is built without Entities, so it keeps
                // that property's default.
                Tab.SelectedTroops = e.Result.Any()
                    ? new Troops
                    {
                        Entities = e.Result,
                        Account = account,
                        ShowAll = false
                    }
                    : new Troops
                    {
                        Account = account,
                        ShowAll = false
                    };
            }));
        }

        private void UpdateAllTroops(List<Unit> units)
        {
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                Tab.AllTroops = units;
                _tab.AllTroopsMode = true;
                RefreshMobilizers();
            }));
        }

        /// <summary>
        /// Opens normally once own locations are loaded. Otherwise it cancels with a warning while
        /// an order executes, or requests own locations and cancels this opening.
        /// </summary>
        private void Tab_ContextOwnLocationsMenuOpening(object sender, EventArgs e)
        {
            if (Tab.OwnLocationData != null &&
                Tab.OwnLocationData.Any())
            {
                return;
            }

            if (HandleHelper.WarnIfNotMatch(Tab.OwnLocationsContextMenu,
                    Tab.IsExecuting == false,
                    UiHelper.GetResource(@"MAPTASK_EXECUTING")))
            {
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            _tab.AllTroopsMode = false;
            SendNotification(WorldNotes.GetOwnLocations, Tab.UuId);
            ((CancelEventArgs)e).Cancel = true;
        }

        /// <summary>
        /// Shows the same busy estimate, then the send-resources dialog on the UI thread. Only OK
        /// sends the order, with the dialog's crystal and material amounts, from the selected tower
        /// to the chosen own location.
        /// </summary>
        private void Tab_SendResources(object sender, ResultEventArgs<Location> e)
        {
            Location ownLocation = e.Result;
            AccountItem account = (AccountItem)Component.AccountsComboBox.SelectedItem;
            Troops units = ModelHelper.CreateTroops(account.Troops, Tab.MapSpeed, 0);
            if (units == null)
            {
                return;
            }

            Component.BeginInvoke(new MethodInvoker(() =>
            {
                double busyHours =
                    (double)ModelHelper.CalculateBusyTime(Location.Eric.Position,
                        TransportationTasks.LocationTask, 5 * 60, units, ownLocation.Position) / 3600;

                Tab.BusyTime = Math.Round((busyHours < 1 ? 1.0 : busyHours), 2);

                if (Component.SendResourcesDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                SendNotification(WorldNotes.SendResources, new ResourceOpOrder
                {
                    Order = new ResourceOp
                    {
                        Crystal = Component.SendResourceCrystal,
                        Resource = Component.SendResourceMaterial
                    },
                    TargetId = ownLocation.Id,
                    TasksType = TransportationTasks.LocationTask,
                    OriginId = _tab.ObjectId
                });
            }));
        }

        /// <summary>
        /// Checks in order: no order executing, an own location selected, troops selected, and the
        /// selected unit having a positive count. Each failure shows a message and cancels the
        /// menu. The count entered in the dialog is stored for Tab_MutateTroopsClicked; cancelling
        /// the dialog leaves the previous count.
        /// </summary>
        private void Tab_MutateTroopsMenuOpening(object sender, EventArgs e)
        {
            if (HandleHelper.WarnIfNotMatch(_tab.MutateTroopsMenu, _tab.IsExecuting == false,
                    UiHelper.GetResource("MAPTASK_EXECUTING")))
            {
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            bool selected = Component.OwnLocationsListView.SelectedItems.Count > 0;
            if (selected == false)
            {
                UiHelper.ShowMessage(Component, UiHelper.GetResource("MAPTASK_NOT_SELECT"));
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            var selectedTroops = Component.SelectedTroops.SelectedItem as Troops;
            if (selectedTroops == null)
            {
                UiHelper.ShowMessage(Component, UiHelper.GetResource("MAPTASK_NOT_SELECT_UNIT"));
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            // No unit row of the choice with units in the location (none, or all 0) gives null.
            var troopsVo = GetSelectedTroopsVO(selectedTroops);
            if (troopsVo == null || troopsVo.Count.IsLessThanOrEqual(0))
            {
                UiHelper.ShowMessage(Component, UiHelper.GetResource("MAPTASK_NOT_UNITS_IN_LOC"));
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            var mutateTroopsForm = new MutateTroopsForm
            {
                TroopsType = troopsVo.Name,
                TroopsCount = 0,
                TroopsMaxCount = GetCurrentTroopsCount(selectedTroops, troopsVo)
            };

            if (Component.MutateTroopsDialog.ShowDialog(mutateTroopsForm) != DialogResult.OK)
            {
                ((CancelEventArgs)e).Cancel = true;
                return;
            }

            _tab.CurrentMutateUnitCount = mutateTroopsForm.TroopsCount;
        }

        /// <summary>
        /// Takes the first non-mobilizer unit with a positive count; First throws when there is
        /// none. Infantry, Gunners and Horseman become Combat, Air and Armored, and those three go
        /// back. Any other type returns without asking. IsExecuting is set before sending, so menus
        /// stay blocked until a reply clears it.
        /// </summary>
        private void Tab_MutateTroopsClicked(object sender, EventArgs e)
        {
            if (_tab.IsExecuting)
            {
                UiHelper.ShowMessage(_tab, UiHelper.GetResource("MAPTASK_EXECUTING"));
                return;
            }

            if (selectedLocation == null)
            {
                return;
            }

            var troops = (Troops)_tab.SelectedTroops;
            var selectedTroops = troops.Entities.First(u =>
                u.TypeNo != UnitTypes.Mobilizer.JsonId && u.Count.IsGreaterThan(0));

            var order = new ChangeTroopsOfAntigenOrder
            {
                Origin = new ChangeTroopsOfAntigenOrder.UnitTroopsToModify
                {
                    AccountSocketId = troops.Account.Socket.Id,
                    LocationId = selectedLocation.Id,
                    UnitId = selectedTroops.Id
                },
                Target = new ChangeTroopsOfAntigenOrder.UnitTroopsTypeToCreate
                {
                    AccountSocketId = troops.Account.Socket.Id,
                    LocationId = selectedLocation.Id
                }
            };
            // It stays Alpha only when the tab's antigen choice for the unit's branch is Alpha;
            // any other choice sends an antigen-energy order instead of the mutation order built
            // above.
            var antigenId = UnitAntigen.Alpha;
            var msg = string.Format(UiHelper.GetResource("MAPTASK_MUTATE_UNITS"), _tab.CurrentMutateUnitCount,
                selectedTroops.Name);
            switch (selectedTroops.TypeNo)
            {
                case UnitTypeNo.Infantry:
                    antigenId = _tab.MutateToInfantry;
                    order.Order = new MutateUnitOrderInfantryToSeaForce();
                    order.Target.UnitTypeNo = UnitTypeNo.Combat;
                    break;
                case UnitTypeNo.Gunners:
                    antigenId = _tab.MutateToGunners;
                    order.Order = new MutateUnitOrderGunnersToAirForce();
                    order.Target.UnitTypeNo = UnitTypeNo.Air;
                    break;
                case UnitTypeNo.Horseman:
                    antigenId = _tab.MutateToHorsemen;
                    order.Order = new MutateUnitOrderHorsemenToArmored();
                    order.Target.UnitTypeNo = UnitTypeNo.Armored;
                    break;
                case UnitTypeNo.Combat:
                case UnitTypeNo.Air:
                case UnitTypeNo.Armored:
                    antigenId = _tab.MutateBackToOrigins;
                    order.Order = selectedTroops.TypeNo == UnitTypeNo.Combat
                        ? (object)new MutateUnitOrderSeaForceToInfantry()
                        : selectedTroops.TypeNo == UnitTypeNo.Air
                            ? (object)new MutateUnitOrderAirForceToGunners() : new MutateUnitOrderArmoredToHorsemen();
                    break;
                default:
                    return;
            }

            if (UiHelper.Question(msg) != DialogResult.OK)
            {
                return;
            }

            _tab.IsExecuting = true;

            if (antigenId != UnitAntigen.Alpha)
            {
                SendNotification(GeoNotes.UseAntigenEnergy,
                    new AntigenEnergyOrder()
                    {
                        Order = new AntigenEnergy()
                        {
                            AntigenId = antigenId
                        },
                        TargetId = selectedLocation.Id,
                        OriginId = _tab.ObjectId
                    });

                return;
            }

            // The count chosen in the menu's dialog goes with the order.
            SendNotification(WorldNotes.MutateTroops, order, _tab.CurrentMutateUnitCount);
        }

        /// <summary>
        /// Mobilizers already used by the Troops items in the menu are taken from the maximum, and
        /// units of the same id already in the menu are taken from the unit count. The previous
        /// choice is added back to both limits. Example: cap 10, 4 used, old 0, unit cost 2:
        /// floor(0.5 * 6) = 3; with 8 units free, min(8, 3) = 3.
        /// </summary>
        private int GetCurrentTroopsCount(Troops selectedTroops, TroopsVO troopsVo)
        {
            int oldValue = _tab.CurrentMutateUnitCount;
            int mobsOccupied = (int)_tab.MutateTroopsMenu.Items.OfType<Troops>()
                                   .SelectMany(t => t.Entities)
                                   .Where(u => u.TypeNo == UnitTypes.Mobilizer.JsonId)
                                   .Sum(u => u.Count ?? 0);
            int mobsLeft = _tab.MobilizersMaxCount - mobsOccupied;

            int unitsOccupied = (int)_tab.MutateTroopsMenu.Items.OfType<Troops>()
                                    .SelectMany(t => t.Entities)
                                    .Where(t => t.Id == troopsVo.UnitId)
                                    .Sum(u => u.Count ?? 0);
            int unitsLeft = troopsVo.Count - unitsOccupied;

            double mobsPerUnit = 1.0 / OneUnitCost(selectedTroops.Account, troopsVo.TypeNo);

            int count = (int)Math.Floor(mobsPerUnit * (mobsLeft + oldValue));
            count = Math.Min(unitsLeft + oldValue, count);

            return count;
        }

        /// <summary>
        /// Returns the first non-mobilizer TroopsData row with a positive count whose UnitId
        /// matches the first non-mobilizer entity in the selection, or null when nothing matches
        /// (the location holds no such units, or the selection is left from another location).
        /// </summary>
        private TroopsVO GetSelectedTroopsVO(Troops selectedTroops)
        {
            return Tab.TroopsData.Select(u => new TroopsVO
                {
                    Count = (int)(u.Count ?? 0.0),
                    UnitId = u.Id,
                    TypeNo = u.TypeNo,
                    Name = u.Name
                })
                     .FirstOrDefault(u =>
                         u.TypeNo != UnitTypes.Mobilizer.JsonId && u.Count.IsGreaterThan(0) &&
                         u.UnitId ==
                         selectedTroops.Entities.FirstOrDefault(e => e.TypeNo != UnitTypes.Mobilizer.JsonId)?.Id);
        }

        /// <summary>
        /// Takes the first Char2 characteristic for the unit's type and throws when there is none.
        /// Example: MobilizerLevel 25 gives (1 + 0.25) * 0.8 = 1.0; a DynamicUpgradParam of 150
        /// gives a factor of 1.5; Level 2, ConfigValues 0.1 and 2 give 1.2 * 2 = 2.4; the result is
        /// 3.6.
        /// </summary>
        private double OneUnitCost(AccountItem account, int typeId)
        {
            var unitType = UnitTypes.GetUnitTypeByTypeId(typeId);
            var characteristic = _settingsService.GetCharacteristicsConfig()
                                        .Characteristics.Where(g => g.Type == GroupType.Char2)
                                        .First(g => g.Unit == unitType);
            var mobilizerFactor = (1 + (account.Country.SkillPlus.MobilizerLevel * 1.0 / 100)) * 0.8;

            return (mobilizerFactor * (account.Science.Mobilizer.DynamicUpgradParam / 100.0))
                   * (1 + (characteristic.Level * characteristic.ConfigValues[0])) * characteristic.ConfigValues[1];
        }

        /// <summary>
        /// Builds CSV text from the current rows, then fills the export model with a chosen file
        /// name, all troops and the configured delimiter. A null Tab.Data throws
        /// NullReferenceException in the loop.
        /// </summary>
        void Tab_ExportToCSV(object sender, ResultEventArgs<MapTowerExportModel> e)
        {
            var data = Tab.Data;

            var sb = new StringBuilder();
            // The header order must match the append order in the loop below, or columns shift.
            sb.Append(@"Id,X,Y,XPos,YPos,Resources,Culture,IsOwn,TowerPromotion,Type,Level,Population,IsCapital,Owner,UpdateDate,");
            sb.Append(@"GoldCostForOccupation,EssenceCostForOccupation,");
            sb.Append(@"AltarLevel,BelozioPointPercent,CulturePopulation,IslationPercentForTower,IslationPercentForPosition,IslationValue1,IslationValue2,IslationValue3,IslationValueDefault,ConquestValue1,ConquestValue2,ConquestBelozioPointPercent");
            sb.Append(Environment.NewLine);
            foreach (var t in data)
            {
                sb.Append(t.ObjectId);
                sb.Append(@",");
                sb.Append(t.X);
                sb.Append(@",");
                sb.Append(t.Y);
                sb.Append(@",");
                sb.Append(t.XPos);
                sb.Append(@",");
                sb.Append(t.YPos);
                sb.Append(@",");
                sb.Append(t.Resources);
                sb.Append(@",");
                sb.Append(t.Culture.ToString());
                sb.Append(@",");
                sb.Append(t.IsOwnTower);
                sb.Append(@",");
                sb.Append(t.TowerPromotion);
                sb.Append(@",");
                sb.Append(t.Type);
                sb.Append(@",");
                sb.Append(t.Level);
                sb.Append(@",");
                // The "#0" format prints population with no decimals.
                sb.Append(t.Population.ToString("#0"));
                sb.Append(@",");
                sb.Append(t.IsCapital);
                sb.Append(@",");
                sb.Append(t.Owner);
                sb.Append(@",");
                sb.Append(DateTimeHelper.ConvertFromServerTime(t.UpdateDate, true));
                sb.Append(@",");

                sb.Append(t.GoldCostForOccupation);
                sb.Append(@",");
                sb.Append(t.EssenceCostForOccupation);
                sb.Append(@",");

                sb.Append(t.AltarLevel);
                sb.Append(@",");
                sb.Append(t.BelozioPointPercent);
                sb.Append(@",");
                sb.Append(t.CulturePopulation);
                sb.Append(@",");
                sb.Append(t.IslationPercentForTower);
                sb.Append(@",");
                sb.Append(t.IslationPercentForPosition);
                sb.Append(@",");
                sb.Append(t.IslationValue1);
                sb.Append(@",");
                sb.Append(t.IslationValue2);
                sb.Append(@",");
                sb.Append(t.IslationValue3);
                sb.Append(@",");
                sb.Append(t.IsolationValueDefault);
                sb.Append(@",");
                sb.Append(t.ConquestValue1);
                sb.Append(@",");
                sb.Append(t.ConquestValue2);
                sb.Append(@",");
                sb.Append(t.ConquestBelozioPointPercent);
                sb.Append(@",");

                sb.Append(Environment.NewLine);
            }

            // The default name carries the time service's current time in yyyyMMddHHmmss form.
            e.Result.FileName = UiHelper.ShowSaveCsvDialog(@"Save Towers File",
                string.Format(@"Towers_Data_{0}.csv",
                    DependencyResolver.Resolve<ITimeService>().CurrentTime.ToString("yyyyMMddHHmmss")));
            e.Result.Units = Tab.AllTroops;
            e.Result.Delimiter = AppResource.WebService.Social.SheetDelimiter;
            e.Result.Text = sb.ToString();
        }

        /// <summary>
        /// Groups AllTroops by TypeNo and sums their counts, where a null count adds nothing. It
        /// keeps the 20 largest totals and writes one line each, using the account combo's text as
        /// the location.
        /// </summary>
        private string GetCsvString(List<Unit> units, string delimiter = ";")
        {
            //query top 20 highest count from all locations
            var queryResult = Tab.AllTroops
                .GroupBy(g => g.TypeNo)
                .Select(u => new
                {
                    typeId = u.First().TypeId,
                    location = Component.AccountsComboBox.Text,
                    name = u.First().Name,
                    typeNo = u.First().TypeNo,
                    count = u.Sum(m => m.Count)
                })
                .OrderByDescending(k => k.count)
                .Take(20);

            var sb = new StringBuilder();
            sb.Append("TypeId,Location,Name,TypeNo,Count");
            sb.Append(Environment.NewLine);
            foreach (var result in queryResult)
            {
                sb.Append(result.typeId);
                sb.Append(delimiter);
                sb.Append(result.location);
                sb.Append(delimiter);
                sb.Append(result.name);
                sb.Append(delimiter);
                sb.Append(result.typeNo);
                sb.Append(delimiter);
                sb.Append(result.count);
                sb.Append(Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Set true only by RefreshGridColumns and reset on form load; while false, column changes
        /// are ignored.
        /// </summary>
        private bool gridsInited;

        /// <summary>
        /// On the UI thread, resets column visibility of the three grids from the stored column
        /// settings, then allows later column changes.
        /// </summary>
        private void RefreshGridColumns()
        {
            Component.BeginInvoke(new MethodInvoker(() =>
            {
                var helper = new MapGridViewColumnHelper(Tab.MapGridColumns);
                var list = new List<DataGridView>
                {
                    Tab.TowerGrid,
                    Tab.OccupationGrid,
                    Tab.OwnLocationsGrid
                };
                foreach (var grid in list)
                {
                    helper.ResetVisibility(grid);
                }
                gridsInited = true;
            }));
        }

        /// <summary>
        /// Entries 0, 1 and 2 map to the tower, occupation and own-locations grids. Listed column
        /// indexes are hidden: Columns {1, 3} hides columns 1 and 3 and shows the rest.
        /// </summary>
        private void MapGridColumnsChanged(object sender, EventArgs e)
        {
            if (Tab.MapGridColumns == null || gridsInited == false)
            {
                return;
            }

            for (int index = 0; index < Tab.MapGridColumns.Count; index++)
            {
                var item = Tab.MapGridColumns[index];
                var grid = new DataGridView();
                switch (index)
                {
                    case 0:
                        grid = Tab.TowerGrid;
                        break;
                    case 1:
                        grid = Tab.OccupationGrid;
                        break;
                    case 2:
                        grid = Tab.OwnLocationsGrid;
                        break;
                }

                var invokeResult = Component.BeginInvoke(new MethodInvoker(() =>
                {
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        var column = grid.Columns[i];

                        var visible = item.Columns.Contains(i) == false;

                        column.Visible = visible;
                    }
                }));

                // Waits for each grid's update to finish before the next grid and before
                // SaveSettings.
                Component.EndInvoke(invokeResult);
            }

            SaveSettings();
        }
    }
}
