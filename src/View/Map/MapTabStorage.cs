/*
 * The map window's tab of storages (villages): the villages around the account with the
 * account's troops kept at each. A right click on a village asks the mediator for the menu of its
 * owner (ContextMenuOpening, with the village's row as sender) and shows it; the menu's items raise
 * the orders as events for MapTabStorageMediator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Location;
using Manager.Entity.Map;
using Manager.Model.Entity;
using Manager.Services.Settings;
using Manager.Dependency;

namespace Manager.View.Map
{
    public class MapTabStorage : MapTabBase
    {
        /// <summary>
        /// The column of the account's troops kept at each village.
        /// </summary>
        public const string TroopsColumn = "OwnTroops";

        /// <summary>
        /// The columns of the rows that the tab hides.
        /// </summary>
        private static readonly string[] HiddenColumns = { "Location", "NoCaptureMessege" };

        private readonly HashSet<ContextMenuStrip> _joined = new HashSet<ContextMenuStrip>();

        public MapTabStorage()
        {
            MapGrid.CellMouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || e.RowIndex < 0)
                    return;
                MapGrid.ClearSelection();
                MapGrid.Rows[e.RowIndex].Selected = true;
                ContextMenuOpening?.Invoke(SelectedLocation, EventArgs.Empty);
                ContextMenuStrip?.Show(MapGrid, MapGrid.PointToClient(Cursor.Position));
            };
        }

        public event ResultEventHandler<bool> AccountChanged;
        public event EventHandler SendAttack;
        public event EventHandler SendOccupation;
        public event EventHandler SendIntelligence;
        public event ResultEventHandler<Location> SendReinforcement;
        public event ResultEventHandler<Location> SendReturn;
        public event EventHandler ContextMenuOpening;

        public override MapFormView CurrentView
        {
            get { return MapFormView.Storage; }
        }

        /// <summary>
        /// The village the menu was opened on.
        /// </summary>
        public LocationVO SelectedLocation => MapGrid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<LocationVO>().FirstOrDefault();

        /// <summary>
        /// The ids of the account's own locations.
        /// </summary>
        public List<int> OwnLocations { get; } = new List<int>();

        public void AddValueList(List<LocationVO> items)
        {
            MapGrid.DataSource = items;
            foreach (var name in HiddenColumns)
                if (MapGrid.Columns.Contains(name))
                    MapGrid.Columns[name].Visible = false;
            if (!MapGrid.Columns.Contains(TroopsColumn))
                MapGrid.Columns.Insert(0, new DataGridViewTextBoxColumn { Name = TroopsColumn, HeaderText = "Own troops" });
            foreach (DataGridViewRow row in MapGrid.Rows)
                row.Cells[TroopsColumn].Value = ((LocationVO)row.DataBoundItem).Location.Troops?.Count();
        }

        public void AddOwnLocations(List<int> ids)
        {
            OwnLocations.Clear();
            OwnLocations.AddRange(ids);
        }

        /// <summary>
        /// Shows only the columns of the saved map grids' layout that this grid has too; the tab's own
        /// troops column and the columns it hides keep their visibility.
        /// </summary>
        public void RefreshColumns(AccountItem account)
        {
            var saved = (DependencyResolver.Resolve<ISettingsService>().Settings.Main.MapColumns ?? "").Split(',');
            foreach (DataGridViewColumn column in MapGrid.Columns)
                if (saved.Any(n => n.Length > 0) && column.DataPropertyName.Length > 0 && !HiddenColumns.Contains(column.Name))
                    column.Visible = saved.Contains(column.DataPropertyName);
        }

        /// <summary>
        /// Update asks the mediator to load the villages again.
        /// </summary>
        public override void UpdateGrid()
        {
            AccountChanged?.Invoke(this, new ResultEventArgs<bool>(true));
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (ContextMenuStrip == null || !_joined.Add(ContextMenuStrip))
                return;
            var strip = ContextMenuStrip;
            foreach (ToolStripItem item in strip.Items)
                item.Click += (s, a) =>
                {
                    if (ContextMenuStrip == strip && !IsDisposed)
                        Order(((ToolStripItem)s).Name);
                };
        }

        /// <summary>
        /// Raises the order that the menu item names.
        /// </summary>
        public void Order(string item)
        {
            var village = SelectedLocation?.Location;
            var location = village == null ? null : new Location
            {
                ID = village.ID,
                LocationGameData = new LocationGameData { MapPos = new MapPos { X = village.MapPos.X, Y = village.MapPos.Y } }
            };
            switch (item)
            {
                case "miAttack":
                    SendAttack?.Invoke(this, EventArgs.Empty);
                    break;
                case "miOccupy":
                    SendOccupation?.Invoke(this, EventArgs.Empty);
                    break;
                case "miScout":
                    SendIntelligence?.Invoke(this, EventArgs.Empty);
                    break;
                case "miReinforce":
                    SendReinforcement?.Invoke(this, new ResultEventArgs<Location>(location));
                    break;
                case "miReturn":
                    SendReturn?.Invoke(this, new ResultEventArgs<Location>(location));
                    break;
            }
        }
    }
}
