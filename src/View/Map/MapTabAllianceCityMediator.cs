using Manager.Common;
using Manager.Dependency;
using Manager.Entity.Location;
using Manager.Entity.Units;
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
using System.IO;
using System.Linq;

namespace Manager.View.Map
{
    public class MapTabAllianceCityMediator : BaseComponentMediator
    {
        public static string NAME = "MapTabAllianceCityMediator";
        private readonly ISettingsService _settingsService;
        private MapTabAllianceCity _tab;
        private bool dirtyData = true;

        public MapTabAllianceCityMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
        }

        private IMapForm Component => ((IMapForm)this.ViewComponent);
        private MapTabAllianceCity Tab => _tab ?? (_tab = Component.TabAllianceCity);

        protected override void InternalOnRegister()
        {
            Tab.ComponentLoad += ComponentLoad;
            Tab.InitDataHandler += InitDataHandler;
            Tab.MapRadiusChanged += Tab_MapRadiusChanged;
            Component.AccountsSelectedIndexChanged += Component_AccountsSelectedIndexChanged;

            Tab.ContextMainMenuOpening += Tab_ContextMainMenuOpening;
            Tab.SendIntellegence += Tab_SendIntellegence;

            Tab.SendAttack += Tab_SendAttack;

            Tab.SendReinforcement += Tab_SendReinforcement;

            Tab.SendReinforcementOwnLocation += Tab_SendReinforcementOwnLocation;

            Tab.TowerUserSelected += Tab_TowerUserSelected;

            Tab.ShowOwnUnitOnlyChanged += ShowOwnUnitOnlyChanged;

            Tab.ExportToCSV += Tab_ExportToCSV;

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
        /// Loads the cities around the account and its own alliance city.
        /// </summary>
        private void InitData()
        {
            InitMapTowers();
            InitOwnAllianceCity();
        }

        /// <summary>
        /// The account's own position, which the cities are searched around.
        /// </summary>
        private void UpdateOwnLocations()
        {
            Service.Location.UpdateMainLocation(Component.Context.Account);
        }

        private int MapRadius => Tab.MapRadius;

        /// <summary>
        /// The folder beside the program that the CSV exports are written to.
        /// </summary>
        public static string ExportFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Export");

        private void DownloadCSV(string csv, string fileName)
        {
            Directory.CreateDirectory(ExportFolder);
            File.WriteAllText(Path.Combine(ExportFolder, fileName), csv);
        }

        private void InitDataHandler(object sender, ResultEventArgs<bool> e)
        {
            this.dirtyData = e.Result;
        }
        private void Tab_MapRadiusChanged(object sender, EventArgs e)
        {
            InitOwnAllianceCity();
            this.dirtyData = true;
            InitMapTowers();
        }

        private void Component_AccountsSelectedIndexChanged(object sender, EventArgs e)
        {
            this.dirtyData = true;
            InitMapTowers();
            InitOwnAllianceCity();
        }

        private void InitMapTowers()
        {
            if (!dirtyData)
            {
                return;
            }

            UpdateOwnLocations();
            CoreLogger.LogDebug(NAME, "InitMapTowers");

            Service.Location.LoadAround(Component.Context.Account.Id, Component.MapCurrentCoordinate, MapRadius, rs => MapTowersReceived(rs.Result));
            
        }

        private void MapTowersReceived(List<LocationNote> notes)
        {
            CoreLogger.LogDebug(NAME, "MapTowersReceived");
            notes = notes.Where(n => !n.IsOwn()).ToList();
            var account = Component.Contexts.Account.Current.Model ?? Component.Context.Account;
            var items = new List<MapAllianceCityVO>();
            if (Component.MapTabAllianceCity.MapGrid.Results != null)
            {
                items = UpdateItems(notes, Component.MapTabAllianceCity.MapGrid.Results);
            }
            else
            {
                items = CreateItems(notes);
            }
            if (ZalsalinCore.Current.IsZalsalin && (Component.Context.ShowOnlyOwnTower || ZalsalinCore.Current.Tier.IsTier0()))
            {
                items = items.Where(q => q.Distance < 2).ToList();
            }
            Tab.Data = items.OrderBy(a => a.Distance);
            UpdateCurrentInfo(account, items);
            GetOccupationInfo(items, account);
        }

        private List<MapAllianceCityVO> CreateItems(List<LocationNote> notes)
        {
            var items = notes
                .Where(n => n.Title != null)
                .Select(n => MapAllianceCityVO.FromItem(n))
                .ToList();

            CoreUtility.ArrangeListItemsIndex(items);
            return items;
        }

        private List<MapAllianceCityVO> UpdateItems(List<LocationNote> notes, List<MapAllianceCityVO> from)
        {
            List<MapAllianceCityVO> result = from.Where(q => notes.Any(n => n.Target == q.Id && n.Title != null)).ToList();

            notes.Where(n => from.Any(q => q.Id == n.Target && n.Title != null))
                .ToList()
                .ForEach(a =>
            { result.First(b => b.Id == a.Target).Update(a); });

            var items = notes
                .Where(n => from.All(q => q.Id != n.Target)
                && n.Title != null)
                .Select(n => MapAllianceCityVO.FromItem(n))
                .ToList();

            if (items.Any())
            {
                result = result.Concat(items).ToList();
            }
            CoreUtility.ArrangeListItemsIndex(result);
            return result;
        }

        private void UpdateCurrentInfo(AccountItem account, List<MapAllianceCityVO> items)
        {
            Component.Invoke(_ =>
            {
                var item = items.FirstOrDefault(q => CoreUtility.MapDistance(account.MainLocation.Coordinate, q.Coordinates) == 0);
                if (item == null)
                {
                    Tab.MapIndicator.Caption = "Current place is unknown.\r\nScan map to continue";
                    return;
                }

                Tab.MapIndicator.Message = string.IsNullOrWhiteSpace(item.Occupation) ? "Free place" : $"Occupied by {item.Occupation}";

                var units = GetUnitsInfo(item.Id, account);

                Tab.MapIndicator.Caption = string.IsNullOrWhiteSpace(units) ? "No own units" : units;
            });
        }

        private string GetUnitsInfo(int targetId, AccountItem account)
        {
            var troops = CoreCache.Current.TroopsItem;
            var units = troops?.Units.Where(u => u.BeginTargetId == targetId).ToList();

            if (units == null || units.Count == 0)
            {
                return null;
            }

            var infantries = units.OfType<Infantry>().Count();
            var archers = units.OfType<Archer>().Count();
            var cavalries = units.OfType<Cavalry>().Count();
            var siege = units.OfType<SiegeUnitBase>().Count();
            var captains = units.OfType<Captain>().Count();

            return (infantries > 0 ? $"Infantry: {infantries}, " : string.Empty) +
                    (archers > 0 ? $"Archers: {archers}, " : string.Empty) +
                    (cavalries > 0 ? $"Cavalries: {cavalries}, " : string.Empty) +
                    (siege > 0 ? $"Siege units: {siege}, " : string.Empty) +
                    (captains > 0 ? $"Captains: {captains}" : string.Empty);
        }

        private void GetOccupationInfo(List<MapAllianceCityVO> items, AccountItem account)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            var location = Component.Context.Account?.MainLocation ?? account.MainLocation;
            var item = items.FirstOrDefault(q => CoreUtility.MapDistance(location.Coordinate, q.Coordinates) == 0);

            CoreCache.Current.AllianceCityInfo = String.Format("{0} Warning Time, {1} Abandon Time",
                item != null ? item.WarningTimeString : "xx:xx:xx",
                item != null ? item.AbandonTimeString : "xx:xx:xx");

            Tab.GetOccupationInfo(items);
        }

        private void Tab_ContextMainMenuOpening(object sender, EventArgs e)
        {
            try
            {
                if (Tab.SelectedLocations.Length == 0)
                {
                    return;
                }

                if (Tab.SelectedLocations.Length > 1)
                {
                    Tab.SelectedLocations[0].IsBusy = true;
                }
                else
                {
                    Tab.SelectedMapAllianceCity.IsBusy = true;
                }
            }
            catch { }
        }

        private void Tab_SendIntellegence(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            Component.Invoke(_ =>
            {
                Tab.SelectedLocations[0].IsBusy = true;
                Service.FieldSurvey.SendIntellegence(Component.Context.Account.Id, Tab.SelectedLocations[0].Id);
            });
        }

        private void Tab_SendAttack(object sender, EventArgs e)
        {
            if (Tab.SelectedLocations.Length == 0)
            {
                return;
            }

            Component.Invoke(_ =>
            {
                Tab.SelectedLocations[0].IsBusy = true;
                SendTroops(TroopsOrderId.Attack, Tab.SelectedLocations[0].Id);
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
                Tab.SelectedLocations[0].IsBusy = true;

                SendTroops(TroopsOrderId.Reinforcement, Tab.SelectedLocations[0].Id);
            });

        }
        private void InitOwnAllianceCity()
        {
            if (!dirtyData)
            {
                return;
            }

            CoreLogger.LogDebug(NAME, "InitOwnAllianceCity");
            Service.Location.LoadOwnAllianceCity(Component.Context.Account.Id, list => RefreshOwnAllianceCity(list.OrderBy(i => i.Name).FirstOrDefault()));
        }

        private void RefreshOwnAllianceCity(Location location)
        {
            if (location == null)
            {
                return;
            }

            if (location.Type != LocationType.Own_Alliance_City)
            {
                CoreLogger.LogDebug(NAME, "Info only for OAC.");
                return;
            }

            Tab.RefreshOwnAllianceCity(location);
        }

        private void UpdateUnits(List<Unit> units, bool perform)
        {
            if (!perform)
            {
                return;
            }

            Tab.Invoke(_ =>
            {
                if (!Tab.MapGrid.Lines.Any())
                {
                    return;
                }

                if (units == null || units.Count == 0)
                {
                    foreach (var m in Tab.MapGrid.Rows.Skip(1).ToList())
                    {
                        m.MergeRow(null);
                    }
                    return;
                }

                units = units.OrderBy(a => a.BeginTargetId).ToList();
                var values = Tab.MapGrid.Lines.Skip(1).OrderBy(a => a.Index).Select(q => units.Where(q.Check).ToList()).ToList();

                var lines = Tab.MapGrid.Lines.Skip(1).ToList();

                for (var i = 0; i < lines.Count; i++)
                {
                    lines[i].Items["TROOPS"] = values[i].Count(q => q.Type != UnitType.Scout && q.Type != UnitType.Large_Scout) + " / " + values[i].Count(q => q.Type == UnitType.Scout || q.Type == UnitType.Large_Scout);
                }
            });
        }
        private void Tab_TowerUserSelected(object sender, ResultEventArgs<List<Unit>> e)
        {
            Component.Invoke(_ =>
            {
#if DEBUG
                UpdateUnits(e.Result, true);
#else
                UpdateUnits(e.Result, Component.Context.Account.License.Value > 0);
#endif
            });
        }

        private void ShowOwnUnitOnlyChanged(object sender, ResultEventArgs<bool> e)
        {
            Component.Invoke(_ =>
            {
                Tab.MapGrid.ShowOwn = e.Result;
            });
        }


        private void UpdateAllTroops(List<Unit> units)
        {
            if (units == null || units.Count == 0)
            {
                return;
            }

            Tab.FarmersTroops = units.Where(q => q.IsFarmer).ToList();
            Tab.OwnTroops = units.Where(q => !q.IsMarchSoldier && !q.IsReturning && !q.IsFarmer).ToList();
            Tab.MapTroops = units.Where(q => q.IsMarchSoldier).ToList();
        }

        private void Tab_SendReinforcementOwnLocation(object sender, EventArgs e)
        {
            if (Tab.OwnSelectedLocations.Length == 0)
            {
                return;
            }

            CoreLogger.LogInfo(NAME, "Selected own alliance city ID: {0}", Tab.OwnSelectedLocations[0].Id);
            Component.Invoke(_ =>
            {
                Tab.OwnSelectedLocations[0].IsBusy = true;
                SendTroops(TroopsOrderId.Reinforcement, Tab.OwnSelectedLocations[0].Id);
            });

        }

        private void SendTroops(TroopsOrderId troopsOrderId, int targetId)
        {
            R.TRM.Troops.SendTroopsWidget(troopsOrderId, targetId);
        }

        private void Tab_ExportToCSV(object sender, ResultEventArgs<MapTowerExportModel> e)
        {
            Component.Invoke(_ =>
            {
                string csv = String.Empty;

                switch (e.Result.Kind)
                {
                    case MapTowerExportModel.Selected_Tower_User:
                        if (Component.MapTabAllianceCity.SelectedLocations.Length == 0)
                            return;
                        Service.Dialog.Push("Please wait...");
                        csv = GetCsvString(Tab.SelectedLocations.First().Units);
                        DownloadCSV(csv, @"selected_tower_user.csv");
                        Service.Dialog.Pop();
                        break;
                    case MapTowerExportModel.All_Tower_Users:
                        Service.Dialog.Push("Please wait...");
                        List<Unit> _units = new List<Unit>();

                        foreach (var item in Tab.Data)
                        {
                            _units.AddRange(item.Units);
                        }

                        csv = GetCsvString(_units);
                        DownloadCSV(csv, @"all_tower_users.csv");
                        Service.Dialog.Pop();
                        break;
                    case MapTowerExportModel.All_Trained_Troops:
                        csv = GetCsvString(Component.Context.Units.Store.Values.ToList());
                        DownloadCSV(csv, @"all_trained_troops.csv");
                        break;
                }
            });

        }

        private string GetCsvString(List<Unit> units, string delimiter = ";")
        {
            List<string> lines = new List<string>();

            Unit[] objects = units.ToArray();

            lines.Add(String.Join(delimiter, Unit.GetHeader()));

            foreach (var item in objects)
            {
                lines.Add(item.ToCsv());
            }

            return String.Join(Environment.NewLine, lines);
        }

        private void RefreshGridColumns()
        {
            Service.Settings.Set(SettingNames.MapColumns, Component.MapTabAllianceCity.MapGrid.ItemsTypeString);
        }
        private void MapGridColumnsChanged(object sender, EventArgs e)
        {
            RefreshGridColumns();
        }
    }
}
