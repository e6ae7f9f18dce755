/*
 * Builds and refreshes a data object for one alliance city from a map note, keeping each
 * game-second time next to its converted DateTime. Create fills position, level and both times;
 * Update later refreshes only the id, level and creation time of an existing instance. Only
 * UnitsView raises PropertyChanged, through Dispatch, so bindings see changes to that property
 * alone.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Manager.Model.Entity
{
    public class AllianceCityVO : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a binding reads blank text before any
        /// units text is set.
        /// </summary>
        string _unitsView = string.Empty;
        int _level;
        int _allianceId;
        string _allianceName;
        double _timeCreated;
        double _timeDowngrade;

        int _x;
        int _y;
        double _distance;

        int _id;
        uint _revision;
        string _sectorName;
        DateTime _timeCreatedDateTime;
        DateTime _timeDowngradeDateTime;

        public event PropertyChangedEventHandler PropertyChanged;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint Revision
        {
            get { return _revision; }
            set { _revision = value; }
        }

        public string SectorName
        {
            get { return _sectorName; }
            set { _sectorName = value; }
        }

        public int AllianceId
        {
            get { return _allianceId; }
            set { _allianceId = value; }
        }

        public string AllianceName
        {
            get { return _allianceName; }
            set { _allianceName = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public double TimeCreated
        {
            get { return _timeCreated; }
            set { _timeCreated = value; }
        }

        public DateTime TimeCreatedDateTime
        {
            get { return _timeCreatedDateTime; }
            set { _timeCreatedDateTime = value; }
        }

        public double TimeDowngrade
        {
            get { return _timeDowngrade; }
            set { _timeDowngrade = value; }
        }

        public DateTime TimeDowngradeDateTime
        {
            get { return _timeDowngradeDateTime; }
            set { _timeDowngradeDateTime = value; }
        }

        public int X { get { return _x; } set { _x = value; } }
        public int Y { get { return _y; } set { _y = value; } }
        public double Distance { get { return _distance; } set { _distance = value; } }


        public string UnitsView
        {
            get { return _unitsView; }
            set
            {
                _unitsView = value;
                // The setter's own method name is "set_UnitsView", so Substring(4) drops the
                // four-character "set_" prefix and reports "UnitsView" as the changed property.
                Dispatch(new string[] { MethodBase.GetCurrentMethod().Name.Substring(4) });
            }
        }

        #region Dispatch

        /// <summary>
        /// Fires one PropertyChanged event per name, in the order given, and does nothing when
        /// there are no subscribers.
        /// </summary>
        private void Dispatch(params string[] list)
        {
            if (PropertyChanged != null)
                foreach (string name in list)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Copies the id, position, level and both times from the note, converting each game-second
        /// value with GameTimeConverter; the note's downgrade time.
        /// AllianceId, AllianceName, SectorName, Distance and Revision keep their defaults.
        /// </summary>
        public static AllianceCityVO Create(Manager.Entity.Location.LocationNote note)
        {
            return new AllianceCityVO()
            {
                ID = note.ID,
                X = note.MapPos.X,
                Y = note.MapPos.Y,
                Level = note.AllianceCityInfo.Level,
                TimeCreated = note.AllianceCityInfo.TimeCreated,
                TimeCreatedDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeCreated),
                TimeDowngrade = note.AllianceCityInfo.TimeDowngrade,
                TimeDowngradeDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeDowngrade)
            };
        }

        /// <summary>
        /// Changes the given instance and returns it, overwriting only ID, Level and the
        /// creation-time pair. X, Y and the downgrade times keep their old values, and no change
        /// event is raised.
        /// </summary>
        public static AllianceCityVO Update(AllianceCityVO vo, Manager.Entity.Location.LocationNote note)
        {
            vo.ID = note.ID;
            vo.Level = note.AllianceCityInfo.Level;
            vo.TimeCreated = note.AllianceCityInfo.TimeCreated;
            vo.TimeCreatedDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeCreated);
            return vo;
        }


        #endregion
    }
}
