/*
 * Chooses an army: one row per troop kind of the queue with the count to take (edited in the
 * grid). SelectedTroops are the kinds with a count above zero, each with its count.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Model.Entity;

namespace Manager.View.CustomControls
{
    public class TroopsTypeSelectControl : UserControl
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoGenerateColumns = false,
            Name = "gridTroops"
        };

        private List<QueueItem> _queue;

        public TroopsTypeSelectControl()
        {
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Войска", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Count", HeaderText = "Кол-во", Width = 60 });
            Controls.Add(_grid);
        }

        /// <summary>
        /// A troop kind and the count of it to take.
        /// </summary>
        public class QueueItem
        {
            public TroopsVO Troops { get; set; }

            public string Name => Troops.Name;

            public int Count { get; set; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<QueueItem> Queue
        {
            get { return _queue; }
            set
            {
                _queue = value;
                _grid.DataSource = value == null ? null : new BindingList<QueueItem>(value);
            }
        }

        public Civilization SelectedTroopsType { get; set; }

        public List<TroopsVO> SelectedTroops
        {
            get
            {
                _grid.EndEdit();
                return (_queue ?? new List<QueueItem>()).Where(q => q.Count > 0)
                    .Select(q => new TroopsVO { Name = q.Troops.Name, TroopsID = q.Troops.TroopsID, Tnum = q.Troops.Tnum, Group = q.Troops.Group, Count = q.Count })
                    .ToList();
            }
        }
    }
}
