/*
 * Shows and hides the columns of the towers tab's grids by the stored hidden columns: the first
 * entry is the towers grid's, the second the occupation grid's, the third the own locations'.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Manager.Entity.UI;

namespace Manager.View.Map
{
    public class MapGridViewColumnHelper
    {
        private static readonly string[] GridNames = { "TowerGrid", "OccupationGrid", "OwnLocationsGrid" };

        private readonly List<MapGridColumn> _columns;

        public MapGridViewColumnHelper(List<MapGridColumn> columns)
        {
            _columns = columns ?? new List<MapGridColumn>();
        }

        public void ResetVisibility(DataGridView grid)
        {
            var index = System.Array.IndexOf(GridNames, grid.Name);
            var hidden = index >= 0 && index < _columns.Count ? _columns[index].Columns : new List<int>();
            for (int i = 0; i < grid.Columns.Count; i++)
                grid.Columns[i].Visible = !hidden.Contains(i);
        }
    }
}
