/*
 * The target of the send-troops window: a list of the known targets (notes on the map) with the
 * origin's and the target's coordinates. Choosing another target raises BaseNoteChanged. (Written
 * here with only what the send-troops window needs; the settings windows' chooser had not landed.)
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Manager.Entity.Users;
using Manager.Entity.Users.Raids;

namespace Manager.View.CustomControls
{
    public class ChooseCoordinate : UserControl
    {
        private readonly ComboBox _targets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 280, Name = "cbTargets" };
        private readonly Label _coordinates = new Label { Top = 30, Width = 280, Name = "lblCoordinates" };
        private List<BaseNote> _notes = new List<BaseNote>();

        public ChooseCoordinate()
        {
            Controls.AddRange(new Control[] { _targets, _coordinates });
            _targets.SelectedIndexChanged += (s, e) =>
            {
                ShowCoordinates();
                BaseNoteChanged?.Invoke(this, e);
            };
        }

        public event EventHandler BaseNoteChanged;

        public bool IsHomeCoordinateChangedByCenter { get; set; }

        public RaidLocation RaidLocation { get; set; }

        public Point OriginCoordinate { get; set; }

        public Point DestinCoordinate => BaseNote?.MapPos == null ? OriginCoordinate : new Point(BaseNote.MapPos.X, BaseNote.MapPos.Y);

        /// <summary>
        /// The targets to choose from.
        /// </summary>
        public List<BaseNote> Notes
        {
            get { return _notes; }
            set
            {
                _notes = value;
                _targets.Items.Clear();
                foreach (var note in value)
                    _targets.Items.Add(note.SectorName + " (" + note.MapPos?.X + ":" + note.MapPos?.Y + ")");
            }
        }

        public BaseNote BaseNote
        {
            get { return _targets.SelectedIndex < 0 ? null : _notes[_targets.SelectedIndex]; }
            set { _targets.SelectedIndex = _notes.IndexOf(value); }
        }

        private void ShowCoordinates()
        {
            _coordinates.Text = string.Format("({0}:{1}) -> ({2}:{3})", OriginCoordinate.X, OriginCoordinate.Y, DestinCoordinate.X, DestinCoordinate.Y);
        }
    }
}
