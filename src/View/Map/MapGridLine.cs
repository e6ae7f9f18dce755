/*
 * One line of the alliance cities' grid: its place, its cells by column name (Items), and whether
 * a unit stands at its city (Check).
 */
using System.Windows.Forms;
using Manager.Entity.Units;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapGridLine
    {
        private readonly DataGridViewRow _row;

        public MapGridLine(DataGridViewRow row)
        {
            _row = row;
        }

        public int Index => _row.Index;

        public MapGridLine Items => this;

        public object this[string column]
        {
            get { return _row.Cells[column].Value; }
            set { _row.Cells[column].Value = value; }
        }

        public bool Check(Unit unit)
        {
            return unit.BeginTargetId == ((MapAllianceCityVO)_row.DataBoundItem).Id;
        }

        /// <summary>
        /// Puts the units' text in the line's troops cell; null empties it.
        /// </summary>
        public void MergeRow(object units)
        {
            this[MapAllianceCityGrid.Troops] = units;
        }
    }
}
