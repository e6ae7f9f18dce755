/*
 * The map window's tab of alliance cities: the account's own alliance city and the cities around
 * its position, the indicator of the place at the position itself, the radius searched, a tower
 * user (one of the accounts) whose units at each city show, own units only, and the CSV exports.
 * The tab raises its orders as events for MapTabAllianceCityMediator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Location;
using Manager.Entity.Units;
using Manager.Model.Core;
using Manager.Model.Entity;
using Manager.Model.Services;

namespace Manager.View.Map
{
    public class MapTabAllianceCity : MapTabBase
    {
        private readonly NumericUpDown _radius = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 10, Width = 60, Name = "nudRadius" };
        private readonly ComboBox _towerUser = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150, Name = "cmbTowerUser" };
        private readonly CheckBox _ownUnitsOnly = new CheckBox { Text = "Own units only", AutoSize = true, Name = "chkOwnUnitsOnly" };
        private Location _ownCity;

        public MapTabAllianceCity()
        {
            MapIndicator = new MapIndicator();
            var tools = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var export = new ToolStripDropDownButton("Export CSV") { Name = "tsbExport" };
            foreach (var kind in new[] { MapTowerExportModel.Selected_Tower_User, MapTowerExportModel.All_Tower_Users, MapTowerExportModel.All_Trained_Troops })
                export.DropDownItems.Add(new ToolStripMenuItem(kind.Replace('_', ' '), null, (s, e) => ExportToCSV?.Invoke(this, new ResultEventArgs<MapTowerExportModel>(new MapTowerExportModel { Kind = kind }))) { Name = "mi" + kind });
            tools.Controls.AddRange(new Control[]
            {
                new Label { Text = "Radius", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, _radius,
                new Label { Text = "Tower user", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, _towerUser, _ownUnitsOnly,
                new ToolStrip(export) { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, Name = "tsExport" }
            });
            Controls.Add(MapIndicator);
            Controls.Add(tools);
            MapGrid.BringToFront();

            _radius.ValueChanged += (s, e) => MapRadiusChanged?.Invoke(this, e);
            _towerUser.DropDown += (s, e) => RefreshTowerUsers();
            _towerUser.SelectedIndexChanged += (s, e) => TowerUserSelected?.Invoke(this, new ResultEventArgs<List<Unit>>(((AccountItem)_towerUser.SelectedItem)?.Units ?? new List<Unit>()));
            _ownUnitsOnly.CheckedChanged += (s, e) => ShowOwnUnitOnlyChanged?.Invoke(this, new ResultEventArgs<bool>(_ownUnitsOnly.Checked));

            MapGrid.ContextMenuStrip = Menu("cmsAllianceCities", (s, e) => ContextMainMenuOpening?.Invoke(this, e),
                Item("miScout", "Scout", () => SendIntellegence),
                Item("miAttack", "Attack", () => SendAttack),
                Item("miReinforce", "Reinforce", () => SendReinforcement),
                Item("miReinforceOwn", "Reinforce own city", () => SendReinforcementOwnLocation));
        }

        public event EventHandler ComponentLoad;
        public event ResultEventHandler<bool> InitDataHandler;
        public event EventHandler MapRadiusChanged;
        public event EventHandler ContextMainMenuOpening;
        public event EventHandler SendIntellegence;
        public event EventHandler SendAttack;
        public event EventHandler SendReinforcement;
        public event EventHandler SendReinforcementOwnLocation;
        public event ResultEventHandler<List<Unit>> TowerUserSelected;
        public event ResultEventHandler<bool> ShowOwnUnitOnlyChanged;
        public event ResultEventHandler<MapTowerExportModel> ExportToCSV;

        public override MapFormView CurrentView
        {
            get { return MapFormView.AllianceCity; }
        }

        public new MapAllianceCityGrid MapGrid => (MapAllianceCityGrid)base.MapGrid;

        public MapIndicator MapIndicator { get; }

        public int MapRadius => (int)_radius.Value;

        public List<Unit> FarmersTroops { get; set; }

        public List<Unit> OwnTroops { get; set; }

        public List<Unit> MapTroops { get; set; }

        /// <summary>
        /// The cities around, without the own alliance city.
        /// </summary>
        public IEnumerable<MapAllianceCityVO> Data
        {
            get { return MapGrid.Results ?? new List<MapAllianceCityVO>(); }
            set
            {
                var rows = value.ToList();
                Invoke(_ =>
                {
                    MapGrid.Results = rows;
                    MapGrid.Bind();
                });
            }
        }

        public MapAllianceCityVO[] SelectedLocations => Selected<MapAllianceCityVO>(MapGrid);

        public MapAllianceCityVO SelectedMapAllianceCity => SelectedLocations.FirstOrDefault();

        /// <summary>
        /// The own alliance city, once it is known.
        /// </summary>
        public Location[] OwnSelectedLocations => _ownCity == null ? new Location[0] : new[] { _ownCity };

        public void GetOccupationInfo(List<MapAllianceCityVO> items)
        {
            Invoke(_ => MapIndicator.Info = CoreCache.Current.AllianceCityInfo);
        }

        public void RefreshOwnAllianceCity(Location location)
        {
            _ownCity = location;
            Invoke(_ =>
            {
                MapGrid.Own = new MapAllianceCityVO
                {
                    ID = location.Id,
                    SectorName = location.Name,
                    OccupantAllianceName = location.Name,
                    X = location.Coordinate.X,
                    Y = location.Coordinate.Y
                };
                MapGrid.Bind();
            });
        }

        public override void UpdateGrid()
        {
            InitDataHandler?.Invoke(this, new ResultEventArgs<bool>(true));
            ComponentLoad?.Invoke(this, EventArgs.Empty);
        }

        protected override DataGridView CreateGrid()
        {
            return new MapAllianceCityGrid();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshTowerUsers();
            ComponentLoad?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The tower users to choose from: the signed-in accounts.
        /// </summary>
        private void RefreshTowerUsers()
        {
            _towerUser.DataSource = MainService.Instance.AccountService.Accounts.Where(a => a.SID != null).ToList();
        }
    }
}
