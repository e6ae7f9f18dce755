/*
 * What the six tabs of the map window share: a read-only grid of the tab's rows, the account id
 * asked from the window, the InitData event that asks the tab's mediator for data, and copying
 * the selected or all rows (tab-separated, with the column headers) to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;

namespace Manager.View.Map
{
    public abstract class MapTabBase : UserControl, IMapTab
    {
        protected MapTabBase()
        {
            MapGrid = TabGrid(CreateGrid(), GetType().Name + "Grid");
            Dock = DockStyle.Fill;
            Controls.Add(MapGrid);
        }

        public DataGridView MapGrid { get; }

        /// <summary>
        /// Sets a grid of the tabs up, under the name: read-only rows, selected whole, filling its place.
        /// </summary>
        protected static DataGridView TabGrid(DataGridView grid, string name)
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Name = name;
            return grid;
        }

        /// <summary>
        /// The grid of the tab's rows; a tab with rows of its own kind gives its own grid.
        /// </summary>
        protected virtual DataGridView CreateGrid()
        {
            return new DataGridView();
        }

        public GetAccountItemIdDelegate GetAccountItemId { get; set; }

        public abstract MapFormView CurrentView { get; }

        public event ResultEventHandler<bool> InitData;

        public virtual void InitializeData(bool force = false)
        {
            InitData?.Invoke(this, new ResultEventArgs<bool>(force));
        }

        public virtual void UpdateGrid()
        {
            InitializeData(true);
        }

        public void UpdateColumns()
        {
            MapGrid.AutoResizeColumns();
        }

        public virtual void AddFilter()
        {
        }

        public void CopySelectedRowToClipboard()
        {
            CopyRows(MapGrid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index));
        }

        public void CopyAllRowsToClipboard()
        {
            CopyRows(MapGrid.Rows.Cast<DataGridViewRow>());
        }

        /// <summary>
        /// Runs the action on the tab's thread.
        /// </summary>
        public void Invoke(Action<object> action)
        {
            if (InvokeRequired)
                base.Invoke(action, (object)null);
            else
                action(null);
        }

        /// <summary>
        /// A menu item that raises the tab's event that the handler gives.
        /// </summary>
        protected ToolStripMenuItem Item(string name, string text, Func<EventHandler> handler)
        {
            var item = new ToolStripMenuItem(text) { Name = name };
            item.Click += (s, e) => handler()?.Invoke(this, EventArgs.Empty);
            return item;
        }

        /// <summary>
        /// A grid's menu of the items, which tells the handler when it opens.
        /// </summary>
        protected static ContextMenuStrip Menu(string name, System.ComponentModel.CancelEventHandler opening, params ToolStripItem[] items)
        {
            var menu = new ContextMenuStrip { Name = name };
            menu.Items.AddRange(items);
            menu.Opening += opening;
            return menu;
        }

        /// <summary>
        /// The rows of the grid's selection, in the grid's order.
        /// </summary>
        protected static T[] Selected<T>(DataGridView grid)
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.DataBoundItem).OfType<T>().ToArray();
        }

        private void CopyRows(IEnumerable<DataGridViewRow> rows)
        {
            var columns = MapGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var lines = new[] { string.Join("\t", columns.Select(c => c.HeaderText)) }
                .Concat(rows.Select(r => string.Join("\t", columns.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)))));
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
        }
    }
}
