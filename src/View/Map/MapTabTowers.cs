/*
 * The map window's tab of towers: the towers of the map box around the position (the shared grid
 * of the map tabs), a bar with the radius, the tower to find, the box, the mobilizers, the busy
 * time and the own-units toggle, and below it the account's own locations with the units in the
 * selected one, the occupation troops and the mutation and resource-transfer histories. Its menus
 * and selections raise the events that MapTabTowersMediator handles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Common.Enums;
using Manager.Entity.Location;
using Manager.Entity.Location.World;
using Manager.Entity.UI;
using Manager.Entity.Units;
using Manager.Entity.Users.Cd;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapTabTowers : MapTabBase
    {
        private readonly NumericUpDown nudRadius = new NumericUpDown { Minimum = 1, Maximum = 500, Value = 10, Width = 50 };
        private readonly NumericUpDown nudTowerId = new NumericUpDown { Maximum = int.MaxValue, Width = 70, Name = "nudTowerId" };
        private readonly Label lblBox = new Label { AutoSize = true };
        private readonly Label lblMobilizers = new Label { AutoSize = true };
        private readonly Label lblBusyTime = new Label { AutoSize = true };
        private readonly Label lblLocationInfo = new Label { AutoSize = true };
        private readonly CheckBox cbOwnUnitsOnly = new CheckBox { Text = "Own units only", AutoSize = true, Name = "cbOwnUnitsOnly" };
        private readonly ToolStripMenuItem miMutate;
        private List<MapTowerVO> _data;
        private List<Location> _ownLocations;
        private int _xFrom, _xTo, _yFrom, _yTo;
        private double _busyTime, _mobilizersCount;
        private int _mobilizersMaxCount;

        public MapTabTowers()
        {
            MapGrid.Name = "TowerGrid";
            MapGrid.AutoGenerateColumns = false;
            foreach (var name in new[]
            {
                "ObjectId", "X", "Y", "XPos", "YPos", "Owner", "Type", "Level", "Population", "Resources", "IsCapital", "IsOwnTower",
                "Culture", "TowerPromotion", "GoldCostForOccupation", "EssenceCostForOccupation", "IsolationValueDefault", "AltarLevel",
                "BelozioPointPercent", "CulturePopulation", "IslationPercentForTower", "IslationPercentForPosition", "IslationValue1",
                "IslationValue2", "IslationValue3", "ConquestValue1", "ConquestValue2", "ConquestBelozioPointPercent", "UpdateDate"
            })
                MapGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = name });
            MapGrid.SelectionChanged += (s, e) =>
            {
                var tower = MapGrid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<MapTowerVO>().FirstOrDefault();
                if (tower != null)
                    ObjectId = tower.ObjectId;
            };

            var find = new Button { Text = "Find", AutoSize = true, Name = "btFindTower" };
            find.Click += (s, e) => FindMapTower?.Invoke(this, new ResultEventArgs<int>((int)nudTowerId.Value));
            nudRadius.ValueChanged += (s, e) => MapRadiusChanged?.Invoke(this, EventArgs.Empty);
            cbOwnUnitsOnly.CheckedChanged += (s, e) => ShowOwnUnitOnlyChanged?.Invoke(this, new ResultEventArgs<bool>(cbOwnUnitsOnly.Checked));
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            bar.Controls.AddRange(new Control[]
            {
                new Label { Text = "Radius", AutoSize = true }, nudRadius, new Label { Text = "Tower", AutoSize = true }, nudTowerId, find,
                lblBox, lblMobilizers, lblBusyTime, cbOwnUnitsOnly
            });

            var export = new ToolStripMenuItem("Export to CSV") { Name = "miTowerExport" };
            export.Click += (s, e) => Export(MapTowerExportModel.All_Trained_Troops);
            TowerContextMenu = Menu("TowerContextMenu", (s, e) => ContextMainMenuOpening?.Invoke(this, e),
                Item("miTowerScout", "Scout", () => SendIntellegence),
                Item("miTowerOccupy", "Occupy", () => SendOccupation),
                Item("miTowerReinforce", "Reinforce", () => SendReinforcement),
                export);
            MapGrid.ContextMenuStrip = TowerContextMenu;

            OwnLocationsListView = new ListBox { Dock = DockStyle.Left, Width = 200, Name = "OwnLocationsList" };
            OwnLocationsListView.SelectedIndexChanged += (s, e) =>
                OwnLocationsSelected?.Invoke(this, new ResultEventArgs<Location>(OwnLocationsListView.SelectedItem as Location));
            var reinforce = new ToolStripMenuItem("Busy time of a reinforcement") { Name = "miOwnReinforce" };
            reinforce.Click += (s, e) => SendReinforcementOwnLocation?.Invoke(this, new ResultEventArgs<Location>(OwnLocationsListView.SelectedItem as Location));
            var sendResources = new ToolStripMenuItem("Send resources") { Name = "miOwnSendResources" };
            sendResources.Click += (s, e) => SendResources?.Invoke(this, new ResultEventArgs<Location>(OwnLocationsListView.SelectedItem as Location));
            OwnLocationsContextMenu = Menu("OwnLocationsContextMenu", (s, e) => LocationsMenuOpening?.Invoke(this, e), reinforce, sendResources);
            OwnLocationsListView.ContextMenuStrip = OwnLocationsContextMenu;

            OwnLocationsGrid = TabGrid(new DataGridView(), "OwnLocationsGrid");
            OwnLocationsGrid.SelectionChanged += (s, e) =>
            {
                var units = OwnLocationsGrid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<Unit>().ToList();
                if (units.Any())
                    TowerUserSelected?.Invoke(this, new ResultEventArgs<List<Unit>>(units));
            };
            miMutate = Item("miMutateTroops", "Mutate troops", () => MutateTroops);
            MutateTroopsMenu = Menu("MutateTroopsMenu", (s, e) => MutateTroopsMenuOpening?.Invoke(this, e), miMutate);
            OwnLocationsGrid.ContextMenuStrip = MutateTroopsMenu;
            TroopsSelection = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Name = "TroopsSelection" };

            OccupationGrid = TabGrid(new DataGridView(), "OccupationGrid");
            foreach (var grid in new[] { OwnLocationsGrid, OccupationGrid })
            {
                grid.AutoGenerateColumns = false;
                foreach (var name in new[] { "Id", "Name", "TypeNo", "Count", "WorldId" })
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = name });
            }
            MutationHistoryGrid = TabGrid(new DataGridView(), "MutationHistoryGrid");
            ResourceTransferHistoryGrid = TabGrid(new DataGridView(), "ResourceTransferHistoryGrid");

            var ownPage = new TabPage("Own locations");
            ownPage.Controls.Add(OwnLocationsGrid);
            ownPage.Controls.Add(TroopsSelection);
            ownPage.Controls.Add(lblLocationInfo);
            lblLocationInfo.Dock = DockStyle.Top;
            ownPage.Controls.Add(OwnLocationsListView);
            var pages = new TabControl { Dock = DockStyle.Bottom, Height = 220, Name = "TowersDetails" };
            pages.TabPages.Add(ownPage);
            foreach (var grid in new[] { OccupationGrid, MutationHistoryGrid, ResourceTransferHistoryGrid })
            {
                var page = new TabPage(grid == OccupationGrid ? "All troops" : grid == MutationHistoryGrid ? "Mutations" : "Resource transfers");
                page.Controls.Add(grid);
                pages.TabPages.Add(page);
            }
            var grids = new[] { TowerGrid, OccupationGrid, OwnLocationsGrid };
            foreach (var grid in grids)
                grid.ColumnHeaderMouseClick += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right)
                        HideColumn(Array.IndexOf(grids, s), e.ColumnIndex);
                };
            var showAll = new ToolStripMenuItem("Show all columns") { Name = "miTowerShowColumns" };
            showAll.Click += (s, e) => MapGridColumns = grids.Select(g => new MapGridColumn()).ToList();
            TowerContextMenu.Items.Add(showAll);
            Controls.Add(pages);
            Controls.Add(bar);
            MapGrid.BringToFront();
            ShowBox();
        }

        public override MapFormView CurrentView
        {
            get { return MapFormView.Towers; }
        }

        #region Events
        /// <summary>
        /// The tab's InitData, under the name the towers mediator joins.
        /// </summary>
        public event ResultEventHandler<bool> InitMapData
        {
            add { InitData += value; }
            remove { InitData -= value; }
        }

        public event EventHandler MapRadiusChanged;
        public event ResultEventHandler<int> FindMapTower;
        public event EventHandler SendIntellegence;
        public event EventHandler SendOccupation;
        public event EventHandler SendReinforcement;
        public event ResultEventHandler<Location> SendReinforcementOwnLocation;
        public event ResultEventHandler<Location> OwnLocationsSelected;
        public event ResultEventHandler<bool> ShowOwnUnitOnlyChanged;
        public event ResultEventHandler<List<Unit>> TowerUserSelected;
        public event CancelEventHandler LocationsMenuOpening;
        public event ResultEventHandler<Location> SendResources;
        public event ResultEventHandler<MapTowerExportModel> ExportToCSV;
        public event EventHandler MutateTroops;
        public event EventHandler MapGridColumnsChanged;
        public event CancelEventHandler ContextMainMenuOpening;
        public event CancelEventHandler MutateTroopsMenuOpening;
        #endregion

        #region Controls
        public DataGridView TowerGrid => MapGrid;
        public DataGridView OccupationGrid { get; }
        public DataGridView OwnLocationsGrid { get; }
        public DataGridView MutationHistoryGrid { get; }
        public DataGridView ResourceTransferHistoryGrid { get; }
        public ListBox OwnLocationsListView { get; }
        public ComboBox TroopsSelection { get; }
        public ContextMenuStrip TowerContextMenu { get; }
        public ContextMenuStrip OwnLocationsContextMenu { get; }
        public ContextMenuStrip MutateTroopsMenu { get; }
        #endregion

        #region Data
        /// <summary>
        /// The id that the tab's requests and the answers for it carry.
        /// </summary>
        public string UuId { get; } = Guid.NewGuid().ToString();

        /// <summary>
        /// The game's user id of the account chosen in the window.
        /// </summary>
        public int AccountId => Manager.Model.Services.MainService.Instance.AccountService.GetAccountByID(GetAccountItemId?.Invoke() ?? 0)?.UserId ?? 0;

        /// <summary>
        /// The tower selected in the grid or found by its id.
        /// </summary>
        public int ObjectId { get; set; }

        public bool IsExecuting { get; set; }

        public List<MapTowerVO> Data
        {
            get { return _data; }
            set
            {
                _data = value;
                MapGrid.DataSource = value == null ? null : new List<MapTowerVO>(value);
            }
        }

        public int MapRadius => (int)nudRadius.Value;

        /// <summary>
        /// The map's speed factor for the troops' times (1: the static data's speed).
        /// </summary>
        public double MapSpeed { get; set; } = 1;

        public int XFrom { get { return _xFrom; } set { _xFrom = value; ShowBox(); } }
        public int XTo { get { return _xTo; } set { _xTo = value; ShowBox(); } }
        public int YFrom { get { return _yFrom; } set { _yFrom = value; ShowBox(); } }
        public int YTo { get { return _yTo; } set { _yTo = value; ShowBox(); } }

        public List<Location> OwnLocationData
        {
            get { return _ownLocations; }
            set
            {
                _ownLocations = value;
                OwnLocationsListView.DataSource = value == null ? null : new List<Location>(value);
                OwnLocationsListView.DisplayMember = "Description";
                OwnLocationsListView.ClearSelected();
            }
        }

        public string LocationInfo
        {
            get { return lblLocationInfo.Text; }
            set { lblLocationInfo.Text = value; }
        }

        /// <summary>
        /// The units in the selected own location.
        /// </summary>
        public List<Unit> TroopsData
        {
            get { return (List<Unit>)OwnLocationsGrid.DataSource ?? new List<Unit>(); }
            set { OwnLocationsGrid.DataSource = value; }
        }

        /// <summary>
        /// The troops chosen among the location's units (a Troops with the units and the account).
        /// </summary>
        public object SelectedTroops
        {
            get { return TroopsSelection.SelectedItem; }
            set
            {
                TroopsSelection.Items.Clear();
                if (value == null)
                    return;
                TroopsSelection.Items.Add(value);
                TroopsSelection.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// All of the account's troops (the answer in all-troops mode).
        /// </summary>
        public List<Unit> AllTroops
        {
            get { return (List<Unit>)OccupationGrid.DataSource; }
            set { OccupationGrid.DataSource = value; }
        }

        public bool AllTroopsMode { get; set; }

        public double MobilizersCount { get { return _mobilizersCount; } set { _mobilizersCount = value; ShowMobilizers(); } }
        public int MobilizersMaxCount { get { return _mobilizersMaxCount; } set { _mobilizersMaxCount = value; ShowMobilizers(); } }
        public bool MobilizersEnabled { get { return miMutate.Enabled; } set { miMutate.Enabled = value; } }

        public int CurrentMutateUnitCount { get; set; }

        /// <summary>
        /// The antigen used for each mutation (Alpha: with mobilizers).
        /// </summary>
        public UnitAntigen MutateToInfantry { get; set; }
        public UnitAntigen MutateToGunners { get; set; }
        public UnitAntigen MutateToHorsemen { get; set; }
        public UnitAntigen MutateBackToOrigins { get; set; }

        public double BusyTime
        {
            get { return _busyTime; }
            set { _busyTime = value; lblBusyTime.Text = "Busy: " + value + " h"; }
        }

        public IList<AntigenMutation> MutationHistoryData
        {
            get { return (IList<AntigenMutation>)MutationHistoryGrid.DataSource; }
            set { MutationHistoryGrid.DataSource = value; }
        }

        public IList<ResourceTransfer> ResourceTransferHistoryData
        {
            get { return (IList<ResourceTransfer>)ResourceTransferHistoryGrid.DataSource; }
            set { ResourceTransferHistoryGrid.DataSource = value; }
        }

        /// <summary>
        /// The accounts' cooldowns by account name.
        /// </summary>
        public Dictionary<string, CpuCdInfo> AccountsCdInfo { get; } = new Dictionary<string, CpuCdInfo>();

        /// <summary>
        /// The hidden columns of the towers, occupation and own-locations grids; setting them
        /// raises MapGridColumnsChanged off the window's thread, as its handler waits for the
        /// window to change the grids.
        /// </summary>
        public List<MapGridColumn> MapGridColumns
        {
            get { return _mapGridColumns; }
            set { SetColumns(value); }
        }
        private List<MapGridColumn> _mapGridColumns;

        private System.Threading.Tasks.Task SetColumns(List<MapGridColumn> columns)
        {
            _mapGridColumns = columns;
            return System.Threading.Tasks.Task.Run(() => MapGridColumnsChanged?.Invoke(this, EventArgs.Empty));
        }
        #endregion

        /// <summary>
        /// Asks the mediator for the export's CSV text, file and units, and writes the file.
        /// </summary>
        public MapTowerExportModel Export(string kind)
        {
            var model = new MapTowerExportModel { Kind = kind };
            ExportToCSV?.Invoke(this, new ResultEventArgs<MapTowerExportModel>(model));
            if (!string.IsNullOrEmpty(model.FileName))
                System.IO.File.WriteAllText(model.FileName, model.Text);
            return model;
        }

        /// <summary>
        /// Hides the column of the grid (0: towers, 1: occupation, 2: own locations) with the ones
        /// hidden before.
        /// </summary>
        public System.Threading.Tasks.Task HideColumn(int grid, int column)
        {
            var columns = Enumerable.Range(0, 3).Select(i => new MapGridColumn
            {
                Columns = new List<int>(_mapGridColumns != null && i < _mapGridColumns.Count ? _mapGridColumns[i].Columns : new List<int>())
            }).ToList();
            if (!columns[grid].Columns.Contains(column))
                columns[grid].Columns.Add(column);
            return SetColumns(columns);
        }

        private void ShowBox()
        {
            lblBox.Text = string.Format("X {0}..{1}  Y {2}..{3}", _xFrom, _xTo, _yFrom, _yTo);
        }

        private void ShowMobilizers()
        {
            lblMobilizers.Text = string.Format("Mobilizers {0}/{1}", _mobilizersCount, _mobilizersMaxCount);
        }
    }
}
