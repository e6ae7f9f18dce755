/*
 * The map window's tab of resource locations: the places around the account's position (with the
 * indicator of the place at the position itself and the radius searched), and below them the
 * account's own locations. Each grid's menu offers the orders; the tab raises them as events for
 * MapTabLocationsMediator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Location;
using Manager.Model.Core;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapTabLocations : MapTabBase
    {
        private readonly DataGridView _ownGrid = TabGrid(new DataGridView(), "MapTabLocationsOwnGrid");

        private readonly NumericUpDown _radius = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 10, Width = 60, Name = "nudRadius" };

        public MapTabLocations()
        {
            MapIndicator = new MapIndicator();
            var radius = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            radius.Controls.Add(new Label { Text = "Radius", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            radius.Controls.Add(_radius);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 200 };
            Controls.Remove(base.MapGrid);
            split.Panel1.Controls.Add(base.MapGrid);
            split.Panel1.Controls.Add(MapIndicator);
            split.Panel1.Controls.Add(radius);
            split.Panel2.Controls.Add(_ownGrid);
            split.Panel2.Controls.Add(new Label { Text = "Own locations", Dock = DockStyle.Top });
            Controls.Add(split);

            base.MapGrid.ContextMenuStrip = Menu("cmsLocations", (s, e) => ContextMenuOpening?.Invoke(this, e),
                Item("miScout", "Scout", () => SendIntellegence),
                Item("miOccupy", "Occupy", () => SendOccupation),
                Item("miReinforce", "Reinforce", () => SendReinforcement));
            var resources = new ToolStripMenuItem("Collect resources") { Name = "miCollectResources" };
            resources.Click += (s, e) => GetResources?.Invoke(this, new ResultEventArgs<Location>(OwnSelectedLocations.FirstOrDefault()));
            _ownGrid.ContextMenuStrip = Menu("cmsOwnLocations", (s, e) => ContextOwnLocationsMenuOpening?.Invoke(this, e),
                Item("miOwnReinforce", "Reinforce", () => SendReinforcementOwnLocation), resources);
        }

        public event EventHandler ComponentLoad;
        public event ResultEventHandler<bool> InitDataHandler;
        public event EventHandler ContextMenuOpening;
        public event EventHandler SendIntellegence;
        public event EventHandler SendOccupation;
        public event EventHandler SendReinforcement;
        public event EventHandler ContextOwnLocationsMenuOpening;
        public event EventHandler SendReinforcementOwnLocation;
        public event ResultEventHandler<Location> GetResources;

        public override MapFormView CurrentView
        {
            get { return MapFormView.Locations; }
        }

        public new MapGridView<LocationVO> MapGrid => (MapGridView<LocationVO>)base.MapGrid;

        public MapIndicator MapIndicator { get; }

        public DataGridView OwnLocationsGrid => _ownGrid;

        public int MapRadius => (int)_radius.Value;

        public IEnumerable<LocationVO> Data
        {
            set
            {
                var rows = value.ToList();
                Invoke(_ =>
                {
                    MapGrid.Results = rows;
                    MapGrid.DataSource = rows;
                });
            }
        }

        public LocationVO[] SelectedLocations => Selected<LocationVO>(MapGrid);

        public Location[] OwnSelectedLocations => Selected<Location>(_ownGrid);

        /// <summary>
        /// Shows when the place at the account's own position was found.
        /// </summary>
        public void GetOccupationInfo(List<LocationVO> items)
        {
            Invoke(_ => MapIndicator.Info = "Found: " + CoreCache.Current.ResourceLocationInfo);
        }

        public void RefreshOwnLocations(List<Location> locations)
        {
            Invoke(_ =>
            {
                _ownGrid.DataSource = locations;
                foreach (var name in new[] { "SegmentID", "ID", "LocationGameData" })
                    if (_ownGrid.Columns.Contains(name))
                        _ownGrid.Columns[name].Visible = false;
            });
        }

        /// <summary>
        /// Update asks the mediator to load the rows again.
        /// </summary>
        public override void UpdateGrid()
        {
            InitDataHandler?.Invoke(this, new ResultEventArgs<bool>(true));
            ComponentLoad?.Invoke(this, EventArgs.Empty);
        }

        protected override DataGridView CreateGrid()
        {
            return new MapGridView<LocationVO>();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ComponentLoad?.Invoke(this, EventArgs.Empty);
        }
    }
}
