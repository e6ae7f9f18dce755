/*
 * The grid of the alliance cities: the account's own alliance city first (Own), then the cities
 * around (Results); with ShowOwn only the cities where the account's units stand. The TROOPS column
 * shows a tower user's troops and scouts at each city.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapAllianceCityGrid : MapGridView<MapAllianceCityVO>
    {
        public const string Troops = "TROOPS";

        private bool _showOwn;

        public MapAllianceCityGrid()
        {
            Columns.Add(new DataGridViewTextBoxColumn { Name = Troops, HeaderText = "Troops / scouts" });
        }

        public MapAllianceCityVO Own { get; set; }

        public IEnumerable<MapGridLine> Lines => base.Rows.Cast<DataGridViewRow>().Select(r => new MapGridLine(r));

        public new IEnumerable<MapGridLine> Rows => Lines;

        public bool ShowOwn
        {
            get { return _showOwn; }
            set
            {
                _showOwn = value;
                Bind();
            }
        }

        public void Bind()
        {
            var rows = (Results ?? new List<MapAllianceCityVO>()).Where(r => !_showOwn || r.Units.Any());
            DataSource = (Own == null ? rows : new[] { Own }.Concat(rows)).ToList();
        }
    }
}
