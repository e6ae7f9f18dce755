/*
 * Chooses a coordinate on the world map (X and Y); SelectedItem is a note at that place, or null
 * while no coordinate is given (both 0). Raises BaseNoteChanged when the user changes it.
 */
using System;
using System.Windows.Forms;
using Manager.Entity.Map;
using Manager.Entity.Users;

namespace Manager.View.CustomControls
{
    public class ChooseCoordinate : UserControl
    {
        private readonly NumericUpDown _x = new NumericUpDown { Maximum = 100000, Width = 55 };
        private readonly NumericUpDown _y = new NumericUpDown { Maximum = 100000, Width = 55 };
        private bool _filling;

        public ChooseCoordinate()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            panel.Controls.Add(new Label { Text = "X", AutoSize = true });
            panel.Controls.Add(_x);
            panel.Controls.Add(new Label { Text = "Y", AutoSize = true });
            panel.Controls.Add(_y);
            Controls.Add(panel);
            _x.ValueChanged += Coordinate_ValueChanged;
            _y.ValueChanged += Coordinate_ValueChanged;
        }

        public event EventHandler BaseNoteChanged;

        public BaseNote BaseNote
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        public BaseNote SelectedItem
        {
            get
            {
                if (_x.Value == 0 && _y.Value == 0)
                    return null;
                return new BaseNote { MapPos = new MapPos { X = (int)_x.Value, Y = (int)_y.Value } };
            }
            set
            {
                _filling = true;
                _x.Value = value?.MapPos?.X ?? 0;
                _y.Value = value?.MapPos?.Y ?? 0;
                _filling = false;
            }
        }

        private void Coordinate_ValueChanged(object sender, EventArgs e)
        {
            if (!_filling)
                BaseNoteChanged?.Invoke(this, e);
        }
    }
}
