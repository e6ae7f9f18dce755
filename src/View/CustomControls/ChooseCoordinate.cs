/*
 * Chooses a target on the world map: one of the known targets (notes on the map) from the list,
 * or any coordinate typed as X and Y. BaseNote (SelectedItem) is the chosen target, or the known
 * target at the typed place, or a new note there, or null while no coordinate is given (both 0).
 * Raises BaseNoteChanged when the user changes it, and shows the origin's and the target's
 * coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Manager.Entity.Map;
using Manager.Entity.Users;
using Manager.Entity.Users.Raids;

namespace Manager.View.CustomControls
{
    public class ChooseCoordinate : UserControl
    {
        private readonly ComboBox _targets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cbTargets" };
        private readonly NumericUpDown _x = new NumericUpDown { Maximum = 100000, Width = 55, Name = "numX" };
        private readonly NumericUpDown _y = new NumericUpDown { Maximum = 100000, Width = 55, Name = "numY" };
        private readonly Label _coordinates = new Label { AutoSize = true, Name = "lblCoordinates" };
        private List<BaseNote> _notes = new List<BaseNote>();
        private bool _filling;

        public ChooseCoordinate()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            panel.Controls.Add(_targets);
            panel.Controls.Add(new Label { Text = "X", AutoSize = true });
            panel.Controls.Add(_x);
            panel.Controls.Add(new Label { Text = "Y", AutoSize = true });
            panel.Controls.Add(_y);
            panel.Controls.Add(_coordinates);
            Controls.Add(panel);
            _targets.Visible = false;
            _x.ValueChanged += Coordinate_ValueChanged;
            _y.ValueChanged += Coordinate_ValueChanged;
            _targets.SelectedIndexChanged += (s, e) =>
            {
                if (_targets.SelectedIndex >= 0)
                    Fill(_notes[_targets.SelectedIndex]);
                Changed(e);
            };
        }

        public event EventHandler BaseNoteChanged;

        public bool IsHomeCoordinateChangedByCenter { get; set; }

        public RaidLocation RaidLocation { get; set; }

        public Point OriginCoordinate { get; set; }

        public Point DestinCoordinate => BaseNote?.MapPos == null ? OriginCoordinate : new Point(BaseNote.MapPos.X, BaseNote.MapPos.Y);

        /// <summary>
        /// The known targets to choose from; the list shows only when there are some.
        /// </summary>
        public List<BaseNote> Notes
        {
            get { return _notes; }
            set
            {
                _notes = value ?? new List<BaseNote>();
                _targets.Items.Clear();
                foreach (var note in _notes)
                    _targets.Items.Add(((note as Manager.Entity.Location.LocationNote)?.Title ?? note.SectorName) + " (" + note.MapPos?.X + ":" + note.MapPos?.Y + ")");
                _targets.Visible = _notes.Count > 0;
            }
        }

        public BaseNote BaseNote
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// A note set here is chosen in the list where a known target has its ID (a saved note is a
        /// copy of the target), else its place is typed.
        /// </summary>
        public BaseNote SelectedItem
        {
            get
            {
                if (_targets.SelectedIndex >= 0 && IsAtTypedPlace(_notes[_targets.SelectedIndex]))
                    return _notes[_targets.SelectedIndex];
                var known = _notes.Find(IsAtTypedPlace);
                if (known != null)
                    return known;
                if (_x.Value == 0 && _y.Value == 0)
                    return null;
                return new BaseNote { MapPos = new MapPos { X = (int)_x.Value, Y = (int)_y.Value } };
            }
            set
            {
                var index = _notes.FindIndex(n => n.ID == value?.ID);
                if (index >= 0)
                    _targets.SelectedIndex = index;
                else
                    Fill(value);
            }
        }

        /// <summary>
        /// The chooser keeps the size that its window gives it (also when AutoSize): the list
        /// takes its width, and the X/Y boxes wrap below it.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize) => Size;

        protected override void OnLayout(LayoutEventArgs e)
        {
            _targets.Width = ClientSize.Width - _targets.Margin.Horizontal;
            base.OnLayout(e);
        }

        private bool IsAtTypedPlace(BaseNote note) => note.MapPos != null && note.MapPos.X == (int)_x.Value && note.MapPos.Y == (int)_y.Value;

        private void Fill(BaseNote note)
        {
            _filling = true;
            _x.Value = note?.MapPos?.X ?? 0;
            _y.Value = note?.MapPos?.Y ?? 0;
            _filling = false;
            ShowCoordinates();
        }

        /// <summary>
        /// A typed place where a known target stands chooses that target in the list.
        /// </summary>
        private void Coordinate_ValueChanged(object sender, EventArgs e)
        {
            var known = _notes.FindIndex(IsAtTypedPlace);
            if (!_filling && known >= 0 && known != _targets.SelectedIndex)
                _targets.SelectedIndex = known;
            else if (!_filling)
                Changed(e);
        }

        private void Changed(EventArgs e)
        {
            ShowCoordinates();
            BaseNoteChanged?.Invoke(this, e);
        }

        private void ShowCoordinates()
        {
            _coordinates.Text = string.Format("({0}:{1}) -> ({2}:{3})", OriginCoordinate.X, OriginCoordinate.Y, DestinCoordinate.X, DestinCoordinate.Y);
        }
    }
}
